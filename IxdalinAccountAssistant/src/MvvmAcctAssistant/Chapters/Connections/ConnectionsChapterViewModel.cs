using System.Collections.Generic;
using global::AutoMapper;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    /// <summary>
    /// The panel's connections: Ethernet, cloud, cellular and phone, each a page over its builder.
    /// </summary>
    public class ConnectionsChapterViewModel : ChapterViewModelBase
    {
        private readonly IEthernetConnectionBuilder _ethernetConnectionBuilder;
        private readonly ICloudConnectionBuilder _cloudConnectionBuilder;
        private readonly ICellularConnectionBuilder _cellularConnectionBuilder;
        private readonly IPhoneConnectionBuilder _phoneConnectionBuilder;
        private readonly IMapper _mapper;

        public ConnectionsChapterViewModel(IEthernetConnectionBuilder ethernetConnectionBuilder, ICloudConnectionBuilder cloudConnectionBuilder,
            ICellularConnectionBuilder cellularConnectionBuilder, IPhoneConnectionBuilder phoneConnectionBuilder, IMapper mapper,
            EthernetConnectionInfoViewModel ethernetDataViewModel, CloudConnectionInfoViewModel cloudDataViewModel,
            CellularConnectionInfoViewModel cellularDataViewModel, PhoneConnectionInfoViewModel phoneDataViewModel)
        {
            _ethernetConnectionBuilder = ethernetConnectionBuilder;
            _cloudConnectionBuilder = cloudConnectionBuilder;
            _cellularConnectionBuilder = cellularConnectionBuilder;
            _phoneConnectionBuilder = phoneConnectionBuilder;
            _mapper = mapper;
            EthernetDataViewModel = ethernetDataViewModel;
            CloudDataViewModel = cloudDataViewModel;
            CellularDataViewModel = cellularDataViewModel;
            PhoneDataViewModel = phoneDataViewModel;
            HydrateFromModel();
        }

        public EthernetConnectionInfoViewModel EthernetDataViewModel { get; }
        public CloudConnectionInfoViewModel CloudDataViewModel { get; }
        public CellularConnectionInfoViewModel CellularDataViewModel { get; }
        public PhoneConnectionInfoViewModel PhoneDataViewModel { get; }

        public override sealed void HydrateFromModel()
        {
            _mapper.Map(_ethernetConnectionBuilder.Get(), EthernetDataViewModel);
            _mapper.Map(_cloudConnectionBuilder.Get(), CloudDataViewModel);
            _mapper.Map(_cellularConnectionBuilder.Get(), CellularDataViewModel);
            _mapper.Map(_phoneConnectionBuilder.Get(), PhoneDataViewModel);
        }

        public override bool IsChapterDirty()
        {
            return _mapper.Map<EthernetConnectionInfoDto>(EthernetDataViewModel) != _ethernetConnectionBuilder.Get()
                   || _mapper.Map<CloudConnectionInfoDto>(CloudDataViewModel) != _cloudConnectionBuilder.Get()
                   || _mapper.Map<CellularConnectionInfoDto>(CellularDataViewModel) != _cellularConnectionBuilder.Get()
                   || _mapper.Map<PhoneConnectionInfoDto>(PhoneDataViewModel) != _phoneConnectionBuilder.Get();
        }

        /// <summary>
        /// All four pages are validated; only when all pass are they stored in their builders.
        /// </summary>
        public override ValidationResultDto ValidateChapter()
        {
            var ethernet = _mapper.Map<EthernetConnectionInfoDto>(EthernetDataViewModel);
            var cloud = _mapper.Map<CloudConnectionInfoDto>(CloudDataViewModel);
            var cellular = _mapper.Map<CellularConnectionInfoDto>(CellularDataViewModel);
            var phone = _mapper.Map<PhoneConnectionInfoDto>(PhoneDataViewModel);

            var result = new ValidationResultDto();
            foreach (var validation in new List<ValidationResultDto> { _ethernetConnectionBuilder.Validate(ethernet),
                _cloudConnectionBuilder.Validate(cloud), _cellularConnectionBuilder.Validate(cellular), _phoneConnectionBuilder.Validate(phone) })
            {
                result.Errors.AddRange(validation.Errors);
            }

            if (result.IsValid)
            {
                _ethernetConnectionBuilder.Set(ethernet);
                _cloudConnectionBuilder.Set(cloud);
                _cellularConnectionBuilder.Set(cellular);
                _phoneConnectionBuilder.Set(phone);
            }
            return result;
        }
    }
}
