using AutoMapper;
using Ixdalin.AccountAssistant.AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.Core;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;


namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    [Guid("CA5856F8-3120-42BD-A29A-51E20482DBA3")]
    public class ReportingChapterViewModel : ChapterViewModelBase
    {
        private readonly IReportingInfoBuilder _reportingInfoBuilder;
        private readonly ReportingInfoViewModel _baselineDataViewModel = new ReportingInfoViewModel();

        private ObservableCollection<ReceiverSupervisionTime> _availableReceiverSupervisionTimes;
        private Dictionary<DestinationDeviceGroups, ObservableCollection<DestinationNumberViewModel>> _destinationNumbersDictionary = new Dictionary<DestinationDeviceGroups, ObservableCollection<DestinationNumberViewModel>>();
        private EthernetReportingFormatItems _availableEthernetReportingFormats;
        private PhoneReportingFormatItems _availablePhoneReportingFormats;
        private ObservableCollection<EthernetDevice> _ethernetDestinationDeviceCollection;
        private ObservableCollection<PhoneDevice> _phoneDestinationDeviceCollection;
        private EthernetDevice _selectedEthernetDevice;
        private ReportingInfoViewModel _dataViewModel;
        private PhoneDevice _selectedPhoneDevice;
        private int _selectedEthernetSupervisionTimeId;
        private bool _primaryDestinationDeviceNoDeviceSelectable;
        private RouteGroup _selectedRouteGroup;
        private ObservableCollection<ReceiverNumberItem> _availableReceiverNumbers;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ReportingChapterViewModel(IReportingInfoBuilder reportingInfoBuilder, ReportingInfoViewModel reportingInfoViewModel, ReportingIntroPageViewModel introPage, HardwarePageViewModel hardwarePage, EthernetRoutingPageViewModel ethernetRoutesPage, TelephoneRoutingPageViewModel telephoneRoutesPage, RouteGroupSetupPageViewModel routeGroupPage, EthernetReportingFormatItems ethernetEthernetReportingFormatItems, PhoneReportingFormatItems phoneReportingFormatItems, ObservableCollection<ReceiverNumberItem> availableReceiverNumbers)
        {
            _reportingInfoBuilder = reportingInfoBuilder;

            ReportingIntroPgVm = introPage;
            PageViewModels.Add(ReportingIntroPgVm);

            HardwareSelectionPgVm = hardwarePage;
            PageViewModels.Add(HardwareSelectionPgVm);

            EthernetRoutesPgVm = ethernetRoutesPage;
            PageViewModels.Add(EthernetRoutesPgVm);

            TelephoneRoutesPgVm = telephoneRoutesPage;
            PageViewModels.Add(TelephoneRoutesPgVm);

            RoutesGroupsPgVm = routeGroupPage;
            PageViewModels.Add(RoutesGroupsPgVm);

            DataViewModel = reportingInfoViewModel;

            AvailableEthernetReportingFormats = ethernetEthernetReportingFormatItems;
            AvailablePhoneReportingFormats = phoneReportingFormatItems;
            AvailableReceiverNumbers = availableReceiverNumbers;

            HydrateFromModel();

            Messenger.Default.Register<RecalculateIpDestinationDevicesMessage>(this, message =>
            {
                UpdateIpDestinationDescription(message.DestinationNumber, message.HostAddress, message.Port);
            });

            Messenger.Default.Register<RecalculatePhoneDestinationDevicesMessage>(this, message =>
            {
                UpdatePhoneDestinationDescription(message.DestinationNumber, message.PhoneNumber);
            });
        }
        /// <summary>
        /// Rebuilds the label of one telephone destination in every route group, e.g. destination 3
        /// with "5551234" gives "#3 - 5551234", and a blank number gives "#3 - Not configured".
        /// </summary>
        private void UpdatePhoneDestinationDescription(int destinationNumber, string phoneNumber)
        {
            var newDescription = $"#{destinationNumber} - " +
                                 (string.IsNullOrWhiteSpace(phoneNumber)
                                     ? "Not configured"
                                     : $"{phoneNumber}");

            // All four slots of every group are visited so each list that offers this destination
            // shows the same label.
            foreach (var group in RoutesGroupsCollection)
            {
                // primary
                foreach (
                    var deviceGroup in
                    group.PrimaryDeviceGroups.Where(
                        x => x.DeviceType == DestinationDeviceGroups.TelephoneChannelNumber))
                {
                    // Single throws unless each telephone group holds exactly one device with this
                    // destination number.
                    var deviceToBeUpdated =
                        deviceGroup.Devices.Single(
                            x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // backup
                foreach (
                    var deviceGroup in
                    group.BackupDeviceGroups.Where(
                        x => x.DeviceType == DestinationDeviceGroups.TelephoneChannelNumber))
                {
                    var deviceToBeUpdated =
                        deviceGroup.Devices.Single(
                            x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // third
                foreach (
                    var deviceGroup in
                    group.ThirdDeviceGroups.Where(
                        x => x.DeviceType == DestinationDeviceGroups.TelephoneChannelNumber))
                {
                    var deviceToBeUpdated =
                        deviceGroup.Devices.Single(
                            x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // fourth
                foreach (
                    var deviceGroup in
                    group.FourthDeviceGroups.Where(
                        x => x.DeviceType == DestinationDeviceGroups.TelephoneChannelNumber))
                {
                    var deviceToBeUpdated =
                        deviceGroup.Devices.Single(
                            x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }

            }

            // Raised so bound views re-read the selections and show the renamed labels.
            RaisePropertyChanged("SelectedRouteGroup");
            RaisePropertyChanged("SelectedPrimaryDevice");
            RaisePropertyChanged("SelectedBackupDevice");
            RaisePropertyChanged("SelectedThirdDevice");
            RaisePropertyChanged("SelectedFourthDevice");
        }

        private void UpdateIpDestinationDescription(int destinationNumber, string hostAddress, int port)
        {
            var newDescription = $"#{destinationNumber} - " +
                (string.IsNullOrWhiteSpace(hostAddress)
                    ? "Not configured"
                    : $"{hostAddress}:{port}");

            foreach (var group in RoutesGroupsCollection)
            {
                // primary
                foreach (var deviceGroup in group.PrimaryDeviceGroups.Where(x => x.DeviceType == DestinationDeviceGroups.NetIPAddress || x.DeviceType == DestinationDeviceGroups.PowerSerieNetIpAddress || x.DeviceType == DestinationDeviceGroups.MobilNetIp))
                {
                    // Throws unless the destination number occurs exactly once in this group.
                    var deviceToBeUpdated = deviceGroup.Devices.Single(x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // backup
                foreach (var deviceGroup in group.BackupDeviceGroups.Where(x => x.DeviceType == DestinationDeviceGroups.NetIPAddress || x.DeviceType == DestinationDeviceGroups.PowerSerieNetIpAddress || x.DeviceType == DestinationDeviceGroups.MobilNetIp))
                {
                    var deviceToBeUpdated = deviceGroup.Devices.Single(x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // third
                foreach (var deviceGroup in group.ThirdDeviceGroups.Where(x => x.DeviceType == DestinationDeviceGroups.NetIPAddress || x.DeviceType == DestinationDeviceGroups.PowerSerieNetIpAddress || x.DeviceType == DestinationDeviceGroups.MobilNetIp))
                {
                    var deviceToBeUpdated = deviceGroup.Devices.Single(x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }
                // fourth
                foreach (var deviceGroup in group.FourthDeviceGroups.Where(x => x.DeviceType == DestinationDeviceGroups.NetIPAddress || x.DeviceType == DestinationDeviceGroups.PowerSerieNetIpAddress || x.DeviceType == DestinationDeviceGroups.MobilNetIp))
                {
                    var deviceToBeUpdated = deviceGroup.Devices.Single(x => x.DestinationNumber == destinationNumber);
                    string oldName = deviceToBeUpdated.Name;
                    deviceToBeUpdated.Name = newDescription;

                    Log.Debug($"routeGroup: {group.Number}; device - before:{oldName}, after: {deviceToBeUpdated.Name}");
                }

            }

            // Raised so bound views re-read the selections and show the renamed labels.
            RaisePropertyChanged("SelectedRouteGroup");
            RaisePropertyChanged("SelectedPrimaryDevice");
            RaisePropertyChanged("SelectedBackupDevice");
            RaisePropertyChanged("SelectedThirdDevice");
            RaisePropertyChanged("SelectedFourthDevice");
        }

        public EthernetRoutingPageViewModel EthernetRoutesPgVm { get; set; }

        public HardwarePageViewModel HardwareSelectionPgVm { get; set; }

        public RouteGroupSetupPageViewModel RoutesGroupsPgVm { get; set; }

        public TelephoneRoutingPageViewModel TelephoneRoutesPgVm { get; set; }

        public ReportingIntroPageViewModel ReportingIntroPgVm { get; set; }

        public ReportingInfoViewModel DataViewModel
        {
            get
            {
                return _dataViewModel;
            }
            set
            {
                if (_dataViewModel == value)
                    return;
                _dataViewModel = value;
                RaisePropertyChanged("DataViewModel");
            }
        }

        public ObservableCollection<EthernetDevice> EthernetDestinationDeviceCollection
        {
            get
            {
                return _ethernetDestinationDeviceCollection;
            }
            set
            {
                if (_ethernetDestinationDeviceCollection == value)
                    return;
                _ethernetDestinationDeviceCollection = value;
                RaisePropertyChanged("EthernetDestinationDeviceCollection");
            }
        }

        public EthernetDevice SelectedEthernetDevice
        {
            get
            {
                return _selectedEthernetDevice;
            }
            set
            {
                if (_selectedEthernetDevice == value)
                    return;

                _selectedEthernetDevice = value;
                RaisePropertyChanged("SelectedEthernetDevice");

                // trigger SelectedEthernetSupervisionTimeId to refresh views
                if (_selectedEthernetDevice == null) return;

                // The field is written directly, so no notification is raised for the placeholder
                // value.
                _selectedEthernetSupervisionTimeId = -1;   // force a new assignment and then reset to the device value
                SelectedEthernetSupervisionTimeId = _selectedEthernetDevice.ReceiverSupervisionTimeId;

            }
        }

        /// <summary>
        /// The setter writes through to SelectedEthernetDevice, so a device must be selected before
        /// this is set.
        /// </summary>
        public int SelectedEthernetSupervisionTimeId
        {
            get
            {
                return _selectedEthernetSupervisionTimeId;
            }
            set
            {
                if (_selectedEthernetSupervisionTimeId == value)
                    return;

                _selectedEthernetSupervisionTimeId = value;

                // push the value to the selected device
                SelectedEthernetDevice.ReceiverSupervisionTimeId = _selectedEthernetSupervisionTimeId;
                RaisePropertyChanged("SelectedEthernetSupervisionTimeId");
            }
        }

        public ObservableCollection<PhoneDevice> PhoneDestinationDeviceCollection
        {
            get
            {
                return _phoneDestinationDeviceCollection;
            }
            set
            {
                if (_phoneDestinationDeviceCollection == value)
                    return;
                _phoneDestinationDeviceCollection = value;
                RaisePropertyChanged("PhoneDestinationDeviceCollection");
            }
        }

        public PhoneDevice SelectedPhoneDevice
        {
            get
            {
                return _selectedPhoneDevice;
            }
            set
            {
                if (_selectedPhoneDevice == value)
                    return;

                _selectedPhoneDevice = value;
                RaisePropertyChanged("SelectedPhoneDevice");
            }
        }

        public ObservableCollection<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes
        {
            get
            {
                return _availableReceiverSupervisionTimes;
            }
            set
            {
                if (_availableReceiverSupervisionTimes == value)
                    return;
                _availableReceiverSupervisionTimes = value;
                RaisePropertyChanged("AvailableReceiverSupervisionTimes");
            }
        }

        public EthernetReportingFormatItems AvailableEthernetReportingFormats
        {
            get
            {
                return _availableEthernetReportingFormats;
            }
            set
            {
                if (_availableEthernetReportingFormats == value)
                    return;
                _availableEthernetReportingFormats = value;
                RaisePropertyChanged("AvailableEthernetReportingFormats");
            }
        }

        public PhoneReportingFormatItems AvailablePhoneReportingFormats
        {
            get
            {
                return _availablePhoneReportingFormats;
            }
            set
            {
                if (_availablePhoneReportingFormats == value)
                    return;
                _availablePhoneReportingFormats = value;
                RaisePropertyChanged("AvailablePhoneReportingFormats");
            }
        }

        public ObservableCollection<ReceiverNumberItem> AvailableReceiverNumbers
        {
            get
            {
                return _availableReceiverNumbers;
            }
            set
            {
                if (_availableReceiverNumbers == value)
                    return;
                _availableReceiverNumbers = value;
                RaisePropertyChanged("AvailableReceiverNumbers");
            }
        }

        public RouteGroup SelectedRouteGroup
        {
            get
            {
                return _selectedRouteGroup;
            }
            set
            {
                if (_selectedRouteGroup == value)
                    return;
                _selectedRouteGroup = value;
                RaisePropertyChanged("SelectedRouteGroup");
            }
        }
        public bool PrimaryDestinationDeviceNoDeviceSelectable
        {
            get { return _primaryDestinationDeviceNoDeviceSelectable; }
            set
            {
                if (_primaryDestinationDeviceNoDeviceSelectable == value)
                    return;
                _primaryDestinationDeviceNoDeviceSelectable = value;
                RaisePropertyChanged("PrimaryDestinationDeviceNoDeviceSelectable");
            }
        }

        /// <summary>
        /// Plain property with no change notification. It is only assigned in HydrateFromModel.
        /// </summary>
        public ObservableCollection<RouteGroup> RoutesGroupsCollection
        {
            get;
            set;
        }


        /// <summary>
        /// Compares current edits against the snapshot taken at hydrate time, not against a fresh
        /// read from the panel.
        /// </summary>
        public override bool IsChapterDirty()
        {
            ReportingInfoDto baselineDto = _baselineDataViewModel.ToDto();
            ReportingInfoDto currentDto = DataViewModel.ToDto();

            return baselineDto != currentDto;
        }

        /// <summary>
        /// Sealed because the constructor calls it, so no subclass override can run before the
        /// subclass is constructed. DataViewModel must already be set, since the mapper fills it in
        /// place.
        /// </summary>
        public sealed override void HydrateFromModel()
        {
            ReportingInfoDto model = _reportingInfoBuilder.Get();

            // forcefully ordering of ReportGroupAssigments by name

            foreach (var routeGroup in model.RouteGroups)
                routeGroup.ReportGroupAssignments = routeGroup.ReportGroupAssignments.OrderBy(x => x.ReportGroupName);

            // Both view models are filled from the same sorted model, so a freshly hydrated
            // chapter is not dirty.
            ReportingInfoMapper.ToViewModel(model, DataViewModel);
            ReportingInfoMapper.ToViewModel(model, _baselineDataViewModel);

            // Needs at least one route group whose primary slot has exactly one NetIPAddress
            // group, and that group needs at least two devices for the selection step below.
            EthernetDestinationDeviceCollection = new ObservableCollection<EthernetDevice>(DataViewModel.RouteGroups.First().PrimaryDeviceGroups.Single(x => x.DeviceType == DestinationDeviceGroups.NetIPAddress).Devices.Cast<EthernetDevice>());

            // select the first device
            SelectedEthernetDevice = EthernetDestinationDeviceCollection[1];
            // Index 1 is selected first so this assignment is always a change and the setter's
            // notification and supervision-time refresh always run.
            SelectedEthernetDevice = EthernetDestinationDeviceCollection[0];
            SelectedEthernetSupervisionTimeId = SelectedEthernetDevice.ReceiverSupervisionTimeId;

            // Same preconditions as the Ethernet list: exactly one telephone group in the first
            // primary slot, with at least two devices.
            PhoneDestinationDeviceCollection = new ObservableCollection<PhoneDevice>(DataViewModel.RouteGroups.First().PrimaryDeviceGroups.Single(x => x.DeviceType == DestinationDeviceGroups.TelephoneChannelNumber).Devices.Cast<PhoneDevice>());

            // select the first device
            SelectedPhoneDevice = PhoneDestinationDeviceCollection[1];
            // Selecting index 1 first makes this a real change, so the selection notification
            // fires.
            SelectedPhoneDevice = PhoneDestinationDeviceCollection[0];

            // Supervision times come from the model, not from the view model.
            AvailableReceiverSupervisionTimes = new ObservableCollection<ReceiverSupervisionTime>(model.AvailableReceiverSupervisionTimes);

            // ObservableCollection copies the list, so adding or removing here does not change
            // DataViewModel.RouteGroups.
            RoutesGroupsCollection = new ObservableCollection<RouteGroup>(DataViewModel.RouteGroups);
            SelectedRouteGroup = RoutesGroupsCollection[1];
            // Selecting the second group first forces a change notification here. At least two
            // route groups are required.
            SelectedRouteGroup = RoutesGroupsCollection.First();


        }

        /// <summary>
        /// Compares against a fresh read from the builder, not the baseline. An unchanged chapter
        /// returns an empty result and writes nothing.
        /// </summary>
        public override ValidationResultDto ValidateChapter()
        {
            ReportingInfoDto dto = DataViewModel.ToDto();
            var res = !dto.Equals(_reportingInfoBuilder.Get());

            Log.Info(String.Format("Reporting Info Chapter CanNotBeClosed:{0}", res));

            if (!res)
                return new ValidationResultDto();

            // Validation runs before anything is written, and an invalid result returns with the
            // panel untouched.
            var validationResult = _reportingInfoBuilder.Validate(dto);

            if (!validationResult.IsValid)
                return validationResult;

            SetChapterData();
            return validationResult;
        }

        /// <summary>
        /// Exceptions from Set are shown in a message box and then rethrown.
        /// </summary>
        private void SetChapterData()
        {
            ReportingInfoDto dto = DataViewModel.ToDto();

            Log.Info("Set Reporting Info Chapter Data");
            try
            {
                _reportingInfoBuilder.Set(dto);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in Reporting Info Chapter Data: " + ex.Message, "Chapter Data Error", MessageBoxButton.OK);
                throw;
            }
        }
    }
}
