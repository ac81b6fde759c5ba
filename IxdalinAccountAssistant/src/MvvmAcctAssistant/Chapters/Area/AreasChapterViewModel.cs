/*
 * Loads area 1 from the area collection builder into an editable AreaInfoViewModel and a baseline
 * copy, builds the exit-delay choices, and writes edits back on validation. The constructor wires
 * the three page view models and must create DataViewModel before HydrateFromModel maps into it.
 * ValidateChapter pulls the chosen delay from the delay page into the data view model and skips
 * all work when nothing changed. Otherwise it validates area 1 alone, and only on success updates
 * the stored DTO and hands the whole stored list back to the builder.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autofac;
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Models;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Validation;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area
{
    public class AreasChapterViewModel : ChapterViewModelBase
    {
        private readonly IAreaCollectionBuilder _areaCollectionBuilder;

        private readonly IMapper _mapper;

        private ObservableCollection<ExitDelayInfo> _exitDelaysCollection;

        private AreaInfoDto _storedAreaDto;

        private IReadOnlyCollection<AreaInfoDto> _storedAreaList;


        /// <summary>
        /// Pages are added to the base class's PageViewModels in intro, delay, identity order.
        /// </summary>
        public AreasChapterViewModel(IAreaCollectionBuilder areaCollectionBuilder, IMapper mapper, AreaIntroPageViewModel introPage, AreaIdentityPageViewModel identityPage, AreaDelayTimePageViewModel delayPage)
        {
            _areaCollectionBuilder = areaCollectionBuilder;
            _mapper = mapper;
            AreaIntroPgVm = introPage;
            PageViewModels.Add(AreaIntroPgVm);
            AreaDelayTimePgVm = delayPage;
            PageViewModels.Add(AreaDelayTimePgVm);
            AreaIdentityPgVm = identityPage;
            PageViewModels.Add(AreaIdentityPgVm);

            // The validator comes from the bootstrapper's container scope rather than from the
            // constructor parameters.
            DataViewModel = new AreaInfoViewModel(AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>());

            HydrateFromModel();
        }

        public AreaDelayTimePageViewModel AreaDelayTimePgVm { get; set; }
        public AreaIntroPageViewModel AreaIntroPgVm { get; set; }
        public AreaIdentityPageViewModel AreaIdentityPgVm { get; set; }
        public Outputs.Pages.OutputAssignmentsViewModel AreaOutputAssignmentsPgVm { get; set; }

        /// <summary>
        /// Built with the parameterless constructor and filled only by HydrateFromModel, it keeps
        /// the values as loaded for IsChapterDirty.
        /// </summary>
        private readonly AreaInfoViewModel _baselineDataViewModel = new AreaInfoViewModel();

        private AreaInfoViewModel _dataViewModel;
        public AreaInfoViewModel DataViewModel
        {
            get { return _dataViewModel; }
            set
            {
                if (_dataViewModel == value)
                    return;
                _dataViewModel = value;
                RaisePropertyChanged(() => DataViewModel);
            }
        }


        /// <summary>
        /// Maps the loaded baseline and the current edits to fresh DTOs and reports dirty when the
        /// DTO's inequality operator says they differ.
        /// </summary>
        public override bool IsChapterDirty()
        {
            var baseDto = _mapper.Map<AreaInfoDto>(_baselineDataViewModel);
            var newDto = _mapper.Map<AreaInfoDto>(DataViewModel);
            return (baseDto != newDto);
        }

        public ObservableCollection<ExitDelayInfo> ExitDelaysCollection
        {
            get { return _exitDelaysCollection; }
            set
            {
                if (_exitDelaysCollection == value)
                    return;
                _exitDelaysCollection = value;
                RaisePropertyChanged(() => ExitDelaysCollection);
            }
        }


        public override sealed void HydrateFromModel()
        {
            // data from model
            _storedAreaList = _areaCollectionBuilder.Get();
            // The builder's list must contain an area numbered 1, otherwise First throws. Keeping
            // a reference to that element lets SetChapterData change it in place inside
            // _storedAreaList.
            _storedAreaDto = _storedAreaList.First(a => a.Number == 1);

            // data to screen
            _mapper.Map<AreaInfoDto, AreaInfoViewModel>(_storedAreaDto, DataViewModel);

            // Mapping into the existing instances keeps DataViewModel the same object that the
            // view and its Messenger registration already hold.
            _mapper.Map<AreaInfoDto, AreaInfoViewModel>(_storedAreaDto, _baselineDataViewModel);

            ExitDelaysCollection = new ObservableCollection<ExitDelayInfo>
            {
                new ExitDelayInfo
                {
                    DisplayName = "None " ,
                    DelayTime = 0,
                    Description = "0 seconds"
                },
                new ExitDelayInfo
                {
                    DisplayName = "Extra Short (15 seconds)",
                    DelayTime = 15,
                    Description = "15 seconds"
                },
                new ExitDelayInfo
                {
                    DisplayName = "Short (30 seconds)" ,
                    DelayTime = 30,
                    Description = "30 seconds"
                },
                new ExitDelayInfo
                {
                    DisplayName = "Normal (60 seconds)" ,
                    DelayTime = 60,
                    Description = "60 seconds"
                },
                new ExitDelayInfo
                {
                    DisplayName = "Long (120 seconds)" ,
                    DelayTime = 120,
                    Description = "120 seconds"
                },
                new ExitDelayInfo
                {
                    DisplayName = "Extra Long (300 seconds)",
                    DelayTime = 300,
                    Description = "300 seconds"
                }
            };


            // is the value from panel already in the comb box
            if (!ExitDelaysCollection.Any(d => d.DelayTime == _storedAreaDto.ExitDelaySeconds))
            {
                // A panel value outside the presets, such as 45, becomes an extra checked entry
                // described as "45 seconds", so the selection below always finds a match.
                ExitDelaysCollection.Add(new ExitDelayInfo()
                {
                    DelayTime = _storedAreaDto.ExitDelaySeconds,
                    Description = string.Format("{0} seconds", _storedAreaDto.ExitDelaySeconds),
                    DisplayName = "CUSTOM (from Panel View)",
                    IsChecked = true
                });
            }

            // The selection lives on the delay page view model, where ValidateChapter reads it
            // back.
            AreaDelayTimePgVm.SelectedExitDelayInfo = ExitDelaysCollection.First(i => i.DelayTime == _storedAreaDto.ExitDelaySeconds);
        }

        public override ValidationResultDto ValidateChapter()
        {
            // The delay is kept on the page view model, so it is copied into DataViewModel before
            // mapping. SelectedExitDelayInfo must therefore be set, which HydrateFromModel
            // ensures.
            DataViewModel.ExitDelaySeconds = AreaDelayTimePgVm.SelectedExitDelayInfo.DelayTime;
            // An unchanged DTO returns a default result at once, without calling the builder's
            // Validate or Set.
            var workingDto = _mapper.Map<AreaInfoViewModel, AreaInfoDto>(DataViewModel);

            // bail if no change
            if (workingDto.Equals(_storedAreaDto))
            {
                return new ValidationResultDto(); // valid = true
            }

            // Only area 1 is validated, and a failing result is returned with nothing stored.
            var validation = _areaCollectionBuilder.Validate(new[] { workingDto });
            if (!validation.IsValid)
            {
                return validation;
            }

            SetChapterData();

            return validation;
        }

        private void SetChapterData()
        {
            DataViewModel.ExitDelaySeconds = AreaDelayTimePgVm.SelectedExitDelayInfo.DelayTime;
            // AutoMapper writes into the DTO object held in _storedAreaList, so Set receives the
            // full list with area 1 updated and the other areas as loaded.
            _mapper.Map(DataViewModel, _storedAreaDto);
            _areaCollectionBuilder.Set(_storedAreaList);
        }

        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
