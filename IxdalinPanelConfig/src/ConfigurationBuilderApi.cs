/*
 * Collects one panel configuration through a set of section builders (panel info, ethernet, cloud,
 * cellular, phone, users, areas, points, doors, outputs and reporting), then validates, writes
 * back and saves it. Callers edit sections through the exposed builder properties. They may then
 * ask IsDirty, which maps each builder's current content and compares it section by section with
 * the held PanelConfiguration. Commit first validates every builder and then maps each builder's
 * output into that same PanelConfiguration. It ends by handing the configuration to the
 * repository. The PanelConfiguration instance is shared state: Commit overwrites its sections, so
 * later IsDirty calls compare against the committed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using Ixdalin.PanelConfig.Validation;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace Ixdalin.PanelConfig
{
    public class ConfigurationBuilderApi : IConfigurationBuilderApi
    {
        /// <summary>
        /// Static counter shared by every instance in the process; each constructor run bumps it
        /// once, so the third construction gets 3.
        /// </summary>
        private static int InstanceCount { get; set; } = 0;
        /// <summary>
        /// Per-instance copy of the counter taken at construction, used only to tag the log line so
        /// separate builder sessions can be told apart.
        /// </summary>
        public int InstanceNumber { get; private set; }

        /// <summary>
        /// The configuration this session was opened on; it is both the baseline IsDirty compares
        /// against and the object Commit fills in and saves.
        /// </summary>
        private readonly PanelConfiguration _panelConfiguration;
        private readonly IMapper _mapper;
        private readonly IPanelInfoBuilder _panelInfoBuilder;
        private readonly IEthernetConnectionBuilder _ethernetConnectionBuilder;
        private readonly ICloudConnectionBuilder _cloudConnectionBuilder;
        private readonly ICellularConnectionBuilder _cellularConnectionBuilder;
        private readonly IPhoneConnectionBuilder _phoneConnectionBuilder;
        private readonly IUserCollectionBuilder _userCollectionBuilder;
        private readonly IAreaCollectionBuilder _areaCollectionBuilder;
        private readonly IPointCollectionBuilder _pointCollectionBuilder;
        private readonly IDoorCollectionBuilder _doorCollectionBuilder;
        private readonly IOutputCollectionBuilder _outputCollectionBuilder;
        private readonly IReportingInfoBuilder _reportingInfoBuilder;
        private readonly IConfigurationRepository _configurationRepository;
        /// <summary>
        /// Logger named after the declaring type, shared by all instances.
        /// </summary>
        static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public ConfigurationBuilderApi(ConfigurationMetadata configurationMetadata, PanelConfiguration panelConfiguration, IMapper mapper,
            IPanelInfoBuilder panelInfoBuilder, IEthernetConnectionBuilder ethernetConnectionBuilder,
            ICloudConnectionBuilder cloudConnectionBuilder, ICellularConnectionBuilder cellularConnectionBuilder, IPhoneConnectionBuilder phoneConnectionBuilder,
            IUserCollectionBuilder userCollectionBuilder, IAreaCollectionBuilder areaCollectionBuilder, IPointCollectionBuilder pointCollectionBuilder,
            IDoorCollectionBuilder doorCollectionBuilder, IOutputCollectionBuilder outputCollectionBuilder, IConfigurationRepository configurationRepository,
            IReportingInfoBuilder reportingInfoBuilder)
        {
            ConfigurationMetadata = configurationMetadata;
            _panelConfiguration = panelConfiguration;
            _mapper = mapper;
            _panelInfoBuilder = panelInfoBuilder;
            _ethernetConnectionBuilder = ethernetConnectionBuilder;
            _cloudConnectionBuilder = cloudConnectionBuilder;
            _cellularConnectionBuilder = cellularConnectionBuilder;
            _phoneConnectionBuilder = phoneConnectionBuilder;
            _userCollectionBuilder = userCollectionBuilder;
            _areaCollectionBuilder = areaCollectionBuilder;
            _pointCollectionBuilder = pointCollectionBuilder;
            _doorCollectionBuilder = doorCollectionBuilder;
            _outputCollectionBuilder = outputCollectionBuilder;
            _reportingInfoBuilder = reportingInfoBuilder;
            _configurationRepository = configurationRepository;
            // Chained assignment: InstanceCount is incremented first and the new value is then
            // copied into InstanceNumber.
            InstanceNumber=InstanceCount = InstanceCount + 1;
            Log.Info($"ConfigurationBuilderApi Instance #: {InstanceNumber}");
        }

        /// <summary>
        /// Read live from the held configuration rather than stored, so it reflects whatever the
        /// configuration currently carries.
        /// </summary>
        public PanelType PanelType => _panelConfiguration.PanelType;
        public ConfigurationMetadata ConfigurationMetadata { get; }
        /// <summary>
        /// The builder properties hand out the same instances Commit, Validate and IsDirty read, so
        /// edits made through them are exactly what gets validated and saved.
        /// </summary>
        public IPanelInfoBuilder PanelInfoBuilder => _panelInfoBuilder;
        public IEthernetConnectionBuilder EthernetConnectionBuilder => _ethernetConnectionBuilder;
        public ICloudConnectionBuilder CloudConnectionBuilder => _cloudConnectionBuilder;
        public ICellularConnectionBuilder CellularConnectionBuilder => _cellularConnectionBuilder;
        public IPhoneConnectionBuilder PhoneConnectionBuilder => _phoneConnectionBuilder;
        public IUserCollectionBuilder UserCollectionBuilder => _userCollectionBuilder;
        /// <summary>
        /// Read live from the configuration, so its value depends on how the session was opened; it
        /// may be null.
        /// </summary>
        public object ConfigurationId => _panelConfiguration.ConfigurationId;
        public IAreaCollectionBuilder AreaCollectionBuilder => _areaCollectionBuilder;
        public IPointCollectionBuilder PointCollectionBuilder => _pointCollectionBuilder;
        public IDoorCollectionBuilder DoorCollectionBuilder => _doorCollectionBuilder;
        public IOutputCollectionBuilder OutputCollectionBuilder => _outputCollectionBuilder;
        public IReportingInfoBuilder ReportingInfoBuilder => _reportingInfoBuilder;

        /// <summary>
        /// Returns whatever the repository's SavePanelConfiguration returns. Validate runs before
        /// any section is mapped, so a validation failure throws before the held configuration is
        /// touched and nothing is saved.
        /// </summary>
        public object Commit()
        {
            Validate();
            // Each section is replaced by a freshly mapped object built from the builder's current
            // content; the previous section objects on the configuration are not updated in place.
            _panelConfiguration.PanelInfo = _mapper.Map<PanelInfo>(_panelInfoBuilder.Get());
            _panelConfiguration.EthernetConnectionInfo= _mapper.Map<EthernetConnectionInfo>(_ethernetConnectionBuilder.Get());
            _panelConfiguration.CloudConnectionInfo = _mapper.Map<CloudConnectionInfo>(_cloudConnectionBuilder.Get());
            _panelConfiguration.CellularConnectionInfo = _mapper.Map<CellularConnectionInfo>(_cellularConnectionBuilder.Get());
            _panelConfiguration.PhoneConnectionInfo = _mapper.Map<PhoneConnectionInfo>(_phoneConnectionBuilder.Get());
            _panelConfiguration.UserInfoList = _mapper.Map<IEnumerable<UserInfo>>(_userCollectionBuilder.Get());
            _panelConfiguration.AreaInfoCollection = _mapper.Map<IEnumerable<AreaInfo>>(_areaCollectionBuilder.Get());
            _panelConfiguration.PointInfoList = _mapper.Map<IEnumerable<PointInfo>>(_pointCollectionBuilder.Get());
            _panelConfiguration.DoorInfoList = _mapper.Map<IEnumerable<DoorInfo>>(_doorCollectionBuilder.Get());
            _panelConfiguration.OutputInfoList = _mapper.Map<IEnumerable<OutputInfo>>(_outputCollectionBuilder.Get());
            _panelConfiguration.ReportingInfo = _mapper.Map<ReportingInfo>(_reportingInfoBuilder.Get());
            return _configurationRepository.SavePanelConfiguration(_panelConfiguration);
        }

        /// <summary>
        /// Asks every builder to validate its own current content and keeps only the failing
        /// results. Because all eleven builders are checked before throwing, the caller gets every
        /// failing section at once, not just the first.
        /// </summary>
        private void Validate()
        {
            List<ValidationResultDto> errors = new List<ValidationResultDto>() { _areaCollectionBuilder.Validate(_areaCollectionBuilder.Get()),
                _cellularConnectionBuilder.Validate(_cellularConnectionBuilder.Get()),
                _cloudConnectionBuilder.Validate(_cloudConnectionBuilder.Get()),
                _doorCollectionBuilder.Validate(_doorCollectionBuilder.Get()),
                _ethernetConnectionBuilder.Validate(_ethernetConnectionBuilder.Get()),
                _outputCollectionBuilder.Validate(_outputCollectionBuilder.Get()),
                _panelInfoBuilder.Validate(_panelInfoBuilder.Get()),
                _phoneConnectionBuilder.Validate(_phoneConnectionBuilder.Get()),
                _pointCollectionBuilder.Validate(_pointCollectionBuilder.Get()),
                _reportingInfoBuilder.Validate(_reportingInfoBuilder.Get()),
                _userCollectionBuilder.Validate(_userCollectionBuilder.Get())
            }.Where(x => !x.IsValid).ToList();

            // An empty list means every section passed and Validate returns normally; otherwise
            // AggregateValidationException carries all failing ValidationResultDto entries.
            if (errors.Any())
            {
                var exception = new AggregateValidationException("Commit failed due to validation errors") { ValidationResultDtos = errors };
                throw exception;
            }
        }

        /// <summary>
        /// Returns true at the first section whose builder content differs from the held
        /// configuration, so later sections are neither compared nor logged once a difference is
        /// found. Each check maps the builder's Get() result to the stored model type and logs both
        /// sides before comparing. Single-object sections use the type's != operator; list sections
        /// use SequenceEqual.
        /// </summary>
        public bool IsDirty()
        {
            Log.Info("Checking panelInfo");
            var panelInfo = _mapper.Map<PanelInfo>(_panelInfoBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.PanelInfo.Dump()}");
            Log.Info($"Builder: {panelInfo.Dump()}");
            if (_panelConfiguration.PanelInfo != panelInfo)
                return true;

            Log.Info("Checking ethernetInfo");
            var ethernetInfo = _mapper.Map<EthernetConnectionInfo>(_ethernetConnectionBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.EthernetConnectionInfo.Dump()}");
            Log.Info($"Builder: {ethernetInfo.Dump()}");
            if (_panelConfiguration.EthernetConnectionInfo != ethernetInfo)
                return true;

            Log.Info("Checking cloudInfo");
            var cloudInfo = _mapper.Map<CloudConnectionInfo>(_cloudConnectionBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.CloudConnectionInfo.Dump()}");
            Log.Info($"Builder: {cloudInfo.Dump()}");
            if (_panelConfiguration.CloudConnectionInfo != cloudInfo)
                return true;

            Log.Info("Checking cellularInfo");
            var cellularInfo = _mapper.Map<CellularConnectionInfo>(_cellularConnectionBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.CellularConnectionInfo.Dump()}");
            Log.Info($"Builder: {cellularInfo.Dump()}");
            if (_panelConfiguration.CellularConnectionInfo != cellularInfo)
                return true;

            Log.Info("Checking phoneInfo");
            var phoneInfo = _mapper.Map<PhoneConnectionInfo>(_phoneConnectionBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.PhoneConnectionInfo.Dump()}");
            Log.Info($"Builder: {phoneInfo.Dump()}");
            if (_panelConfiguration.PhoneConnectionInfo != phoneInfo)
                return true;

            Log.Info("Checking userInfo");
            // ToList materialises the mapped users once, so the same list is both logged and
            // compared.
            var userInfo = _mapper.Map<IEnumerable<UserInfo>>(_userCollectionBuilder.Get()).ToList();
            Log.Info($"PanelConfiguration: {_panelConfiguration.UserInfoList.Dump()}");
            Log.Info($"Builder: {userInfo.Dump()}");
            // SequenceEqual needs the same count and the same order with element-wise Equals, so
            // the same users listed in a different order still count as a change.
            if (!_panelConfiguration.UserInfoList.SequenceEqual(userInfo))
                return true;

            Log.Info("Checking areaInfo");
            var areaInfo = _mapper.Map<IEnumerable<AreaInfo>>(_areaCollectionBuilder.Get()).ToList();
            Log.Info($"PanelConfiguration: {_panelConfiguration.AreaInfoCollection.Dump()}");
            Log.Info($"Builder: {areaInfo.Dump()}");
            if (!_panelConfiguration.AreaInfoCollection.SequenceEqual(areaInfo))
                return true;

            Log.Info("Checking pointInfo");
            var pointInfo = (_mapper.Map<IEnumerable<PointInfo>>(_pointCollectionBuilder.Get())).ToList();
            Log.Info($"PanelConfiguration: {_panelConfiguration.PointInfoList.Dump()}");
            Log.Info($"Builder: {pointInfo.Dump()}");
            if (!_panelConfiguration.PointInfoList.SequenceEqual(pointInfo))
                return true;

            Log.Info("Checking doorInfo");
            var doorInfo = (_mapper.Map<IEnumerable<DoorInfo>>(_doorCollectionBuilder.Get())).ToList();
            Log.Info($"PanelConfiguration: {_panelConfiguration.DoorInfoList.Dump()}");
            Log.Info($"Builder: {doorInfo.Dump()}");
            if (!_panelConfiguration.DoorInfoList.SequenceEqual(doorInfo))
                return true;

            Log.Info("Checking outputInfo");
            var outputInfo = (_mapper.Map<IEnumerable<OutputInfo>>(_outputCollectionBuilder.Get())).ToList();
            Log.Info($"PanelConfiguration: {_panelConfiguration.OutputInfoList.Dump()}");
            if (!_panelConfiguration.OutputInfoList.SequenceEqual(outputInfo))
                return true;

            Log.Info("Checking reportingInfo");
            var reportingInfo = _mapper.Map<ReportingInfo>(_reportingInfoBuilder.Get());
            Log.Info($"PanelConfiguration: {_panelConfiguration.ReportingInfo.Dump()}");
            Log.Info($"Builder: {reportingInfo.Dump()}");
            // ReportingInfo has no value equality, so the stored section is mapped to a DTO the
            // way the builder holds it and the two are compared by their serialized content.
            if (_mapper.Map<ReportingInfoDto>(_panelConfiguration.ReportingInfo).Dump() != _reportingInfoBuilder.Get().Dump())
                return true;

            // Reached only when all eleven sections matched.
            Log.Info("All passed - not dirty");
            return false;
        }
    }
}
