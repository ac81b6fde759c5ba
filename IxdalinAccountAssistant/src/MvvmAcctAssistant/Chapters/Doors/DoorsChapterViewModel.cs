using System.Collections.ObjectModel;
using System.Linq;
using global::AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Providers;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors
{
    /// <summary>
    /// The panel's doors: name, source, keypad and contact point of each, over the door builder.
    /// </summary>
    public class DoorsChapterViewModel : ChapterViewModelBase
    {
        private readonly IDoorCollectionBuilder _doorCollectionBuilder;
        private readonly IPointCollectionBuilder _pointCollectionBuilder;
        private readonly IDoorPointViewModelProvider _doorPointViewModelProvider;
        private readonly IMapper _mapper;

        public DoorsChapterViewModel(IDoorCollectionBuilder doorCollectionBuilder, IPointCollectionBuilder pointCollectionBuilder,
            IDoorPointViewModelProvider doorPointViewModelProvider, IMapper mapper)
        {
            _doorCollectionBuilder = doorCollectionBuilder;
            _pointCollectionBuilder = pointCollectionBuilder;
            _doorPointViewModelProvider = doorPointViewModelProvider;
            _mapper = mapper;
            DoorSources = new ObservableCollection<DoorSourceModel>(doorCollectionBuilder.ValidDoorSources
                .Select(x => new DoorSourceModel { DoorSource = x, Description = x.ToString() }));
            Keypads = new ObservableCollection<KeypadDescription>(doorCollectionBuilder.KeypadDescriptions);
            HydrateFromModel();
        }

        public ObservableCollection<DoorInfoViewModel> Doors { get; private set; }
        public ObservableCollection<DoorSourceModel> DoorSources { get; }
        public ObservableCollection<KeypadDescription> Keypads { get; }
        public ObservableCollection<DoorPointInfoViewModel> Points { get; private set; }

        public override sealed void HydrateFromModel()
        {
            Doors = new ObservableCollection<DoorInfoViewModel>(_mapper.Map<DoorInfoViewModel[]>(_doorCollectionBuilder.Get()));
            Points = new ObservableCollection<DoorPointInfoViewModel>(_pointCollectionBuilder.Get()
                .Where(p => _doorPointViewModelProvider.IsActualPoint(p.Number))
                .Select(p => _mapper.Map<DoorPointInfoViewModel>(p)));
            RaisePropertyChanged(() => Doors);
            RaisePropertyChanged(() => Points);
        }

        public override bool IsChapterDirty()
        {
            return !_mapper.Map<DoorInfoDto[]>(Doors).SequenceEqual(_doorCollectionBuilder.Get());
        }

        public override ValidationResultDto ValidateChapter()
        {
            var doors = _mapper.Map<DoorInfoDto[]>(Doors);
            var validation = _doorCollectionBuilder.Validate(doors);
            if (validation.IsValid)
            {
                _doorCollectionBuilder.Set(doors);
            }
            return validation;
        }
    }
}
