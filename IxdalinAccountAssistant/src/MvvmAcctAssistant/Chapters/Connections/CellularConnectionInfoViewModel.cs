/*
 * Holds the connection details for one SIM, identified by Meid: host address, cell number, port
 * and data plan. It exposes commands to look these up, change the data plan, activate the card and
 * clear the entry. A lookup takes one of two routes, chosen by
 * AssistantBootstrapper.UseDeviceConnectionService: a cellular service provider that returns only
 * the address and phone number, or the builder's data plan service, which also loads the available
 * plans and selects one. Selecting a plan refills the IP segment list through the mapper and picks
 * its first entry by name. IsCellularLookupRequired ties these together: changing Meid sets it, a
 * successful lookup clears it, and the change-plan and activate commands stay disabled while it is
 * set.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AutoMapper;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.ConnectorService;
using Ixdalin.ConnectorService.Exceptions;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public class CellularConnectionInfoViewModel : ViewModelBase
    {
        static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly ICellularConnectionBuilder _cellularConnectionBuilder;
        private readonly IPanelInfoBuilder _panelInfoBuilder;
        private readonly IAreaCollectionBuilder _areaCollectionBuilder;
        private readonly IMapper _mapper;
        private readonly ICellularServiceProvider _cellularServiceProvider;
        private string _cellNumber;
        private int _dataPlanId;
        private string _hostAddress;
        private string _meid;
        private int _port;
        private bool _useVpn;
        private ObservableCollection<DataPlan> _availableDataPlans;
        private DataPlan _selectedDataPlan;
        /// <summary>
        /// Created once in the constructor and then cleared and refilled in place by
        /// SelectedDataPlan, so anything bound to it keeps seeing the same instance.
        /// </summary>
        private ObservableCollection<IpSegmentViewModel> _availableIpSegmentsViewModel;
        private string _field1;
        private string _field2;
        private IpSegmentViewModel _selectedIpSegment;
        private string _selectedIpSegmentName;
        private bool _notSupported;

        /// <summary>
        /// Leaves the services, the commands and the segment collection unset, so setters that use
        /// them, such as Meid, DataPlanId and SelectedDataPlan, need an instance built by the other
        /// constructor.
        /// </summary>
        public CellularConnectionInfoViewModel()
        {
        }

        public CellularConnectionInfoViewModel(
            ICellularConnectionBuilder cellularConnectionBuilder,
            IPanelInfoBuilder panelInfoBuilder,
            IAreaCollectionBuilder areaCollectionBuilder,
            IMapper mapper,
            ICellularServiceProvider cellularServiceProvider)
        {
            _cellularConnectionBuilder = cellularConnectionBuilder;
            _panelInfoBuilder = panelInfoBuilder;
            _areaCollectionBuilder = areaCollectionBuilder;
            _mapper = mapper;
            _cellularServiceProvider = cellularServiceProvider;

            // The panel name and the account number of area 1 are read once here and later passed
            // to ActivateRadio as Field1 and Field2.
            var panelInfo = _panelInfoBuilder.Get();
            Field1 = panelInfo.PanelName;

            // First throws InvalidOperationException when no area has Number 1, so construction
            // fails in that case.
            var area = _areaCollectionBuilder.Get().First(a => a.Number == 1);
            Field2 = area.AccountNumber;

            // Must exist before any plan is selected, because the SelectedDataPlan setter clears
            // it and adds to it.
            AvailableIpSegmentsViewModel = new ObservableCollection<IpSegmentViewModel>();

            // The commands are created before Meid can be set below, because the Meid setter calls
            // RaiseCanExecuteChanged on them.
            CellularLookupCommand = new RelayCommand(
                LookupCellularInfo,
                CanExecuteLookupCellular);

            ChangeDataPlanCommand = new RelayCommand(
                ShowChangeDataPlanWindow,
                CanChangeDataPlan);

            ActivateCardCommand = new RelayCommand(
                ShowActivateCardWindow,
                CanShowActivateCardWindow);

            ClearMeidCommand = new RelayCommand(ClearMeid);

            // An automatic lookup runs only when a starting MEID was supplied and both
            // bootstrapper flags are on. LookupCellularInfo is async void, so the constructor can
            // return before the lookup finishes.
            if (!string.IsNullOrEmpty(AssistantBootstrapper.InitialMeid) &&
                AssistantBootstrapper.UseDeviceConnectionService &&
                AssistantBootstrapper.IsWyless)
            {
                Meid = AssistantBootstrapper.InitialMeid;
                LookupCellularInfo();
            }
        }

        /// <summary>
        /// Setting Meid to an empty string also clears HasChapterCellularId and marks a lookup as
        /// required. Port is not reset here.
        /// </summary>
        private void ClearMeid()
        {
            Meid = "";
            UseVpn = true;
            CellNumber = "";

            HostAddress = "";
            DataPlanId = 0;

            // Called directly rather than through CellularLookupCommand, so it runs even though
            // the empty Meid makes CanExecuteLookupCellular false.
            LookupCellularInfo();
        }

        public RelayCommand ClearMeidCommand { get; set; }

        /// <summary>
        /// Static, so it is shared by every instance and reflects the Meid most recently assigned
        /// on any of them.
        /// </summary>
        public static bool HasChapterCellularId { get; private set; }

        /// <summary>
        /// Static. Only the NotSupported setter writes it, and only when that value changes.
        /// </summary>
        public static bool IsLegacyDevice { get; private set; }
        public RelayCommand CellularLookupCommand { get; }

        public RelayCommand ChangeDataPlanCommand { get; }

        public RelayCommand ActivateCardCommand { get; }

        /// <summary>
        /// These pass-throughs read the bootstrapper on each get and raise no change notification
        /// of their own.
        /// </summary>
        public bool DealerIsOnboarded => AssistantBootstrapper.DealerIsOnboarded;

        public bool UseDeviceConnectionService => AssistantBootstrapper.UseDeviceConnectionService;

        public bool InternetIsAvailable => AssistantBootstrapper.InternetIsAvailable;

        public bool NotSupported
        {
            get { return _notSupported; }
            set
            {
                if (_notSupported == value) return;

                IsLegacyDevice = value;
                _notSupported = value;
                RaisePropertyChanged("NotSupported");
            }
        }

        public string CellNumber
        {
            get { return _cellNumber; }
            set
            {
                if (_cellNumber == value) return;

                _cellNumber = value;
                RaisePropertyChanged("CellNumber");
            }
        }

        public int DataPlanId
        {
            get { return _dataPlanId; }
            set
            {
                if (_dataPlanId == value) return;

                _dataPlanId = value;
                RaisePropertyChanged("DataPlanId");

                // The CellNumber and HostAddress setters raise no CanExecuteChanged, even though
                // both command predicates read them. Lookups set those two first and then
                // DataPlanId and IsCellularLookupRequired, whose setters refresh the commands.
                ChangeDataPlanCommand.RaiseCanExecuteChanged();
                ActivateCardCommand.RaiseCanExecuteChanged();
            }
        }

        public string HostAddress
        {
            get { return _hostAddress; }
            set
            {
                if (_hostAddress == value) return;

                _hostAddress = value;
                RaisePropertyChanged("HostAddress");
            }
        }

        public string Meid
        {
            get { return _meid; }
            set
            {
                if (_meid == value) return;

                _meid = value;
                HasChapterCellularId = !string.IsNullOrEmpty(value);
                RaisePropertyChanged("Meid");
                // Any change to Meid, including clearing it, marks the current data as stale. This
                // disables change-plan and activate until a later lookup succeeds.
                IsCellularLookupRequired = true;

                CellularLookupCommand.RaiseCanExecuteChanged();
                ActivateCardCommand.RaiseCanExecuteChanged();
            }
        }

        public int Port
        {
            get { return _port; }
            set
            {
                if (_port == value) return;

                _port = value;
                RaisePropertyChanged("Port");
            }
        }

        public bool UseVpn
        {
            get { return _useVpn; }
            set
            {
                if (_useVpn == value) return;

                _useVpn = value;
                RaisePropertyChanged("UseVpn");
            }
        }

        public ObservableCollection<DataPlan> AvailableDataPlans
        {
            get { return _availableDataPlans; }
            set
            {
                if (_availableDataPlans == value) return;

                _availableDataPlans = value;
                RaisePropertyChanged("AvailableDataPlans");
            }
        }

        public DataPlan SelectedDataPlan
        {
            get { return _selectedDataPlan; }
            set
            {
                if (_selectedDataPlan == value) return;
                var dataPlanService = _cellularConnectionBuilder.DataPlanService;

                _selectedDataPlan = value;
                AvailableIpSegmentsViewModel.Clear();

                // A null plan is passed to GetIpSegments as id -1.
                int selectedId = _selectedDataPlan?.Id ?? -1;
                var segments = dataPlanService.GetIpSegments(selectedId);
                // The mapper builds a new collection, and its items are copied into the existing
                // one.
                foreach (var ip in _mapper.Map<ObservableCollection<IpSegmentViewModel>>(segments))
                    AvailableIpSegmentsViewModel.Add(ip);

                // When the new list is empty, the previous SelectedIpSegmentName and
                // SelectedIpSegment are left as they were. When the first name equals the current
                // name, that setter returns early and SelectedIpSegment is not resolved again.
                if (AvailableIpSegmentsViewModel.Any())
                    SelectedIpSegmentName = AvailableIpSegmentsViewModel.First().Name;

                RaisePropertyChanged("SelectedDataPlan");
            }
        }

        public ObservableCollection<IpSegmentViewModel> AvailableIpSegmentsViewModel
        {
            get { return _availableIpSegmentsViewModel; }
            set
            {
                if (_availableIpSegmentsViewModel == value) return;
                _availableIpSegmentsViewModel = value;
                RaisePropertyChanged("AvailableIpSegmentsViewModel");
            }
        }

        public string Field1
        {
            get { return _field1; }
            set
            {
                if (_field1 == value) return;

                _field1 = value;
                RaisePropertyChanged("Field1");
            }
        }

        public string Field2
        {
            get { return _field2; }
            set
            {
                if (_field2 == value) return;

                _field2 = value;
                RaisePropertyChanged("Field2");
            }
        }

        public IpSegmentViewModel SelectedIpSegment
        {
            get { return _selectedIpSegment; }
            set
            {
                if (_selectedIpSegment == value) return;

                _selectedIpSegment = value;
                RaisePropertyChanged("SelectedIpSegment");
            }
        }

        public string SelectedIpSegmentName
        {
            get { return _selectedIpSegmentName; }
            set
            {
                if (_selectedIpSegmentName == value) return;

                _selectedIpSegmentName = value;
                // Single throws when no segment, or more than one, has this name. Setting the name
                // to null leaves SelectedIpSegment unchanged.
                if (_selectedIpSegmentName != null)
                    SelectedIpSegment = AvailableIpSegmentsViewModel.Single(x => x.Name == _selectedIpSegmentName);
                RaisePropertyChanged("SelectedIpSegmentName");
            }
        }

        /// <summary>
        /// With the device connection service on, only the provider is queried. Otherwise the data
        /// plan service authenticates, fetches the SIM's data and the plan list, then selects a
        /// plan. IsCellularLookupRequired is cleared only when a route completes without error.
        /// </summary>
        private async void LookupCellularInfo()
        {
            Log.Info("Lookup Cellular Info Button Click");

            if (AssistantBootstrapper.UseDeviceConnectionService) //Use Registration to lookup Cellular.
            {
                try
                {
                    var connectionInfo = await _cellularServiceProvider.GetCellularConnectionInfo(Meid);
                    // A null result counts as supported, leaves every field unchanged and keeps
                    // the lookup marked as required.
                    if (connectionInfo == null)
                    {
                        NotSupported = false;
                        return;
                    }

                    // A connection with IsWyless set marks the device as not supported and stops
                    // without copying any details.
                    if (connectionInfo.IsWyless)
                    {
                        NotSupported = true;
                        return;
                    }

                    HostAddress = connectionInfo.IpAddress;
                    CellNumber = connectionInfo.PhoneNumber;

                    // This route supplies no port or plan, so DataPlanId is set to -1 for "no
                    // plan". Clearing the required flag then enables change-plan or activate,
                    // depending on whether CellNumber and HostAddress are empty.
                    Port = 0;
                    DataPlanId = -1;
                    IsCellularLookupRequired = false;
                    NotSupported = false;
                }
                catch (ArgumentNullException)
                {
                    // Treated like a null result: the device counts as supported, and the lookup
                    // stays required.
                    NotSupported = false;
                }
                catch (DeviceNotFoundException)
                {
                    // An unknown device is marked not supported. The earlier field values are
                    // kept.
                    NotSupported = true;
                    return;
                }
                catch (Exception e)
                {
                    // Any other failure is logged and shown to the user, and the fields are left
                    // as they were.
                    Log.Error($"Error retrieving info for sim id {Meid}", e);
                    System.Windows.MessageBox.Show("An error occured while attempting to retrieve the cellular data for your sim card. Please try again later.");
                }
                // The device connection route never falls through to the data plan service.
                return;
            }

            // The fields are reset before any call, so a failed lookup leaves them empty with
            // DataPlanId -1 instead of keeping the previous SIM's data.
            var dps = _cellularConnectionBuilder.DataPlanService;
            HostAddress = string.Empty;
            CellNumber = string.Empty;
            Port = 0;
            DataPlanId = -1;

            try
            {
                // When authentication fails, the user sees a message and the lookup stays
                // required.
                if (!dps.Authenticate())
                {
                    System.Windows.MessageBox.Show("Unable to authenticate with current credentials. " +
                                                   "Make sure that you have entered the cellular web data in RPS SYSTEM CONFIG on the connectivity page.\n\n",
                                                   "Authentication Error",
                                                   System.Windows.MessageBoxButton.OK,
                                                   System.Windows.MessageBoxImage.Exclamation,
                                                   System.Windows.MessageBoxResult.OK);
                    return;
                }

                try
                {
                    // Any failure in this inner block is swallowed and the reset values stay. A
                    // SIM with no data therefore continues with DataPlanId -1.
                    var connectionInfo = await dps.GetCellularDataForMeidAsync(Meid);
                    HostAddress = connectionInfo.HostAddress;
                    CellNumber = connectionInfo.CellNumber;
                    Port = connectionInfo.Port;
                    DataPlanId = connectionInfo.DataPlanId;
                }
                catch (Exception)
                {
                    // ignore, its not there yet. 
                }
                Log.Info($"Lookup CellularInfo on {Meid} returned: HostAddress:{HostAddress}, CellNumber:{CellNumber}, Port:{Port}, DataPlan:{DataPlanId} ");

                // Plans are requested with the current DataPlanId, which is -1 when nothing was
                // found.
                var dataPlans = (await dps.GetDataPlansAsync(DataPlanId)).ToList();
                AvailableDataPlans = new ObservableCollection<DataPlan>(dataPlans);
                if (Log.IsDebugEnabled)
                {
                    foreach (var dataPlan in dataPlans)
                        Log.Debug($"Data Plan found: {dataPlan.Id}, Name: {dataPlan.Name}");
                }

                // SingleOrDefault throws when two plans share the id. The outer catch reports that
                // as an unexpected error.
                var selectedPlan = AvailableDataPlans.SingleOrDefault(x => x.Id == DataPlanId);
                Log.Info($"selected plan: {selectedPlan}, dataplanId: {DataPlanId}");
                // For example, with DataPlanId 7 and plans {3, 5} nothing matches, so the message
                // is shown and the method returns with the lookup still required. With DataPlanId
                // -1, the first plan is selected, or null if the list is empty.
                if (selectedPlan == null && DataPlanId != -1)
                {
                    System.Windows.MessageBox.Show("Assigned data plan for MEID " + Meid + " can not be located. Unable to program.\n\n",
                                                   "Authentication Error",
                                                   System.Windows.MessageBoxButton.OK,
                                                   System.Windows.MessageBoxImage.Exclamation,
                                                   System.Windows.MessageBoxResult.OK);
                    return;
                }

                SelectedDataPlan = (DataPlanId == -1) ? AvailableDataPlans.FirstOrDefault() : selectedPlan;
                IsCellularLookupRequired = false;
            }
            catch (EndpointNotFoundException)
            {
                // EndpointNotFoundException comes from the WCF client when the service address
                // does not respond. The lookup stays required.
                System.Windows.MessageBox.Show("Unable to find service. Please check the address specified in RPS Cellular Settings.",
                                               "Service not found",
                                               System.Windows.MessageBoxButton.OK,
                                               System.Windows.MessageBoxImage.Hand,
                                               System.Windows.MessageBoxResult.OK);
            }
            catch (Exception e)
            {
                // The inner exception's message is shown when there is one, otherwise the
                // exception's own.
                System.Windows.MessageBox.Show("An unexpected error has occurred.\n" + (e.InnerException ?? e).Message,
                                               "Unexpected Cellular Error",
                                               System.Windows.MessageBoxButton.OK,
                                               System.Windows.MessageBoxImage.Hand,
                                               System.Windows.MessageBoxResult.OK);
            }
        }

        private bool CanExecuteLookupCellular()
        {
            Log.Info($"CanExecuteLookupCellular {!Meid.IsNullOrEmpty()}, Meid={Meid}");
            // IsNullOrEmpty is called as an extension method, so a null Meid is handled and gives
            // false.
            return (Meid.IsNullOrEmpty() == false);
        }

        /// <summary>
        /// DataPlanId is captured before the dialog opens and compared with SelectedDataPlan.Id
        /// after it closes.
        /// </summary>
        private async void ShowChangeDataPlanWindow()
        {
            var child = new CellularChangePlanDialog(this);
            var startingPlanId = DataPlanId;
            child.ShowDialog();
            // A null or false DialogResult both fall through to the cancel log line.
            if (child.DialogResult != null)
            {
                if (child.DialogResult.Value)
                {
                    // SelectedDataPlan must be set when the dialog returns true, since its Id is
                    // read here without a null check.
                    var newPlanId = SelectedDataPlan.Id;
                    Log.Info($"User clicked Set Plan in Change data plan, existingPlanId:{startingPlanId} newPlanId:{newPlanId}");
                    // For example, starting at plan 5: choosing 5 sends nothing, while choosing 8
                    // sends SetPlanAsync(Meid, 8).
                    if (newPlanId == startingPlanId)
                    {
                        // no change, so no need 
                        return;
                    }

                    // Only the request is sent. DataPlanId keeps its old value.
                    try
                    {
                        await _cellularConnectionBuilder.DataPlanService.SetPlanAsync(Meid, newPlanId);
                    }
                    catch (Exception e)
                    {
                        Log.Error($"Error changing data plan for sim id {Meid}", e);
                        System.Windows.MessageBox.Show("Unable to change data plan.\n" + (e.InnerException ?? e).Message,
                                                       "Data Plan Change",
                                                       System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation,
                                                       System.Windows.MessageBoxResult.OK);
                        return;
                    }
                    // Shown only after SetPlanAsync completes without throwing.
                    System.Windows.MessageBox.Show("Request for data plan change has been sent. This process may take up to 10 minutes to be completed.",
                                                   "Data Plan Change",
                                                   System.Windows.MessageBoxButton.OK,
                                                   System.Windows.MessageBoxImage.Asterisk,
                                                   System.Windows.MessageBoxResult.OK);
                    return;
                }
            }
            Log.Info("User clicked cancel in Change data plan");
        }

        /// <summary>
        /// Enabled only after a successful lookup that returned a cell number or a host address.
        /// </summary>
        private bool CanChangeDataPlan()
        {
            var canChangePlan = !IsCellularLookupRequired && (!CellNumber.IsNullOrEmpty() || !HostAddress.IsNullOrEmpty());

            Log.Info($"CanChangeDataPlan:{canChangePlan}, IsCellularLookupRequired={IsCellularLookupRequired}, " +
                     $"CellNumber={CellNumber}, HostAddress={HostAddress}");
            return canChangePlan;
        }

        /// <summary>
        /// The activation call is synchronous. It reads SelectedIpSegment and SelectedDataPlan
        /// inside the try, so if either is null the resulting exception shows the activation error.
        /// </summary>
        private void ShowActivateCardWindow()
        {
            var child = new ActivateCellularModuleDialog(this);
            child.ShowDialog();
            if (child.DialogResult != null)
            {
                if (child.DialogResult.Value)
                {
                    Log.Info("User clicked OK in Activate data plan");
                    var dps = _cellularConnectionBuilder.DataPlanService;
                    try
                    {
                        dps.ActivateRadio(Meid, SelectedIpSegment.Segment, SelectedDataPlan.Id, Field1, Field2);
                    }
                    catch (Exception)
                    {
                        System.Windows.MessageBox.Show("Unable to Activate Radio", "Activation Error",
                                                       System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation,
                                                       System.Windows.MessageBoxResult.OK);
                    }
                    return;
                }
            }
            Log.Info("User clicked cancel in Activate data plan");
        }

        /// <summary>
        /// This predicate mirrors CanChangeDataPlan on the address test. With both CellNumber and
        /// HostAddress empty, only activate is enabled. With both set, only change-plan is enabled.
        /// With exactly one set, both are enabled.
        /// </summary>
        private bool CanShowActivateCardWindow()
        {
            var result = !IsCellularLookupRequired && (CellNumber.IsNullOrEmpty() || HostAddress.IsNullOrEmpty());
            Log.Info($"CanShowActivateCardWindow:{result}, IsCellularLookupRequired={IsCellularLookupRequired}," +
                     $" CellNumber={CellNumber}, HostAddress={HostAddress}");
            return result;
        }

        /// <summary>
        /// Starts true, so both dialog commands are disabled until the first lookup succeeds.
        /// </summary>
        private bool _isCellularLookupRequired = true;
        public bool IsCellularLookupRequired
        {
            get { return _isCellularLookupRequired; }
            set
            {
                if (_isCellularLookupRequired == value)
                    return;
                Log.Info($"IsCellularLookupRequired changing from {_isCellularLookupRequired} to {value}");
                _isCellularLookupRequired = value;
                RaisePropertyChanged("IsCellularLookupRequired");
                // All three commands are refreshed, because every predicate except lookup reads
                // this flag.
                CellularLookupCommand.RaiseCanExecuteChanged();
                ActivateCardCommand.RaiseCanExecuteChanged();
                ChangeDataPlanCommand.RaiseCanExecuteChanged();
            }
        }
    }
}
