/*
 * Drives the cloud-connection step of the assistant: the user enters a cloud ID, and the view
 * model shows the panel's cloud status and lets the user activate it. The IDataErrorInfo indexer
 * is the entry point. Validating "CloudId" with length 7 starts GetCloudStatus, and any other
 * non-null length clears the status fields. GetCloudStatus resolves a service client, verifies
 * credentials, fetches the status and sets CanActivate. CanActivate's setter re-queries
 * ActivateCloudServiceCommand, which runs ActivateCloudService. That method sends panel, area 1
 * and Ethernet reporting data to ActivatePanel and then re-reads the status. Only the constructor
 * that takes dependencies creates the command.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Reflection;
using AutoMapper;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos.Reporting;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using RpsConfigurationServices.Interfaces;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces;
using ServiceStack;
using ServiceStack.Logging;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public class CloudConnectionInfoViewModel : ViewModelBase, IDataErrorInfo
    {
        private readonly IAreaCollectionBuilder _areaCollectionBuilder;
        private readonly ICbsServiceClientResolver _cbsServiceClientResolver;
        private readonly IMapper _mapper;
        private readonly IPanelInfoBuilder _panelInfoBuilder;
        private readonly IReportingInfoBuilder _reportingInfoBuilder;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        private string _cloudId;
        private string _connected;
        private string _licenseExpiration;
        private string _testResults;
        private string _validLicense;
        private bool _canActivate;
        private string _statusMethod;
        private string _debugText;
        /// <summary>
        /// Logger named after the declaring type, found through reflection on the static
        /// initializer's own method.
        /// </summary>
        private static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Static, so the flag is shared by all instances and can be read without one. The
        /// validation indexer sets it true for a 7-character CloudId and false for any other
        /// length. A null CloudId leaves it unchanged.
        /// </summary>
        public static bool HasChapterCloudId { get; private set; }

        /// <summary>
        /// Changing the value raises CanExecuteChanged so that bound controls query
        /// CanExecuteActivateCloud again. Setting the same value does nothing.
        /// </summary>
        private bool CanActivate
        {
            get { return _canActivate; }
            set
            {
                if (_canActivate == value)
                {
                    return;
                }
                _canActivate = value;
                ActivateCloudServiceCommand.RaiseCanExecuteChanged();
            }
        }

        public CloudConnectionInfoViewModel()
        {
        }

        public CloudConnectionInfoViewModel(
            ICbsServiceClientResolver cbsServiceClientResolver,
            IRpsSystemDataApi rpsSystemDataApi,
            IReportingInfoBuilder reportingInfoBuilder,
            IPanelInfoBuilder panelInfoBuilder,
            IAreaCollectionBuilder areaCollectionBuilder,
            IMapper mapper
            )
        {
            _cbsServiceClientResolver = cbsServiceClientResolver;
            _rpsSystemDataApi = rpsSystemDataApi;
            _reportingInfoBuilder = reportingInfoBuilder;
            _panelInfoBuilder = panelInfoBuilder;
            _areaCollectionBuilder = areaCollectionBuilder;
            _mapper = mapper;
            // The command is enabled only while CanActivate is true, through
            // CanExecuteActivateCloud.
            ActivateCloudServiceCommand = new RelayCommand(ActivateCloudService, CanExecuteActivateCloud);
        }

        public bool DealerIsOnboarded => AssistantBootstrapper.DealerIsOnboarded; 

        public string StatusMethod
        {
            get { return _statusMethod; }
            set
            {
                // DebugText is rebuilt before the equality check, so every set refreshes the
                // bootstrapper flags, even when StatusMethod itself does not change.
                DebugText = $"Service:{value}, Onboarded:{DealerIsOnboarded}, LoggedInCIAM:{AssistantBootstrapper.LoggedIntoCiam}, " +
                            $"LegacyCBS: {AssistantBootstrapper.AccountAssistantOptions.RpsManagerSettings.AllowCBSAuthCloudPanelConnections}," +
                            $"CiamEnabled: {AssistantBootstrapper.AccountAssistantOptions.RpsManagerSettings.CiamEnabled}";

                if (_statusMethod == value)
                {
                    return;
                }
                _statusMethod = value;
                RaisePropertyChanged("StatusMethod");
            }
        }

        public string DebugText
        {
            get { return _debugText; }
            set
            {
                if (_debugText == value)
                {
                    return;
                }
                _debugText = value;
                RaisePropertyChanged("DebugText");
            }
        }

        public RelayCommand ActivateCloudServiceCommand { get; set; }

        public string TestResults
        {
            get { return _testResults; }
            set
            {
                if (_testResults == value)
                {
                    return;
                }
                _testResults = value;
                RaisePropertyChanged("TestResults");
            }
        }

        public string Connected
        {
            get { return _connected; }
            set
            {
                if (_connected == value)
                {
                    return;
                }
                _connected = value;
                RaisePropertyChanged("Connected");
            }
        }

        public string ValidLicense
        {
            get { return _validLicense; }
            set
            {
                if (_validLicense == value)
                {
                    return;
                }
                _validLicense = value;
                RaisePropertyChanged("ValidLicense");
            }
        }

        public string LicenseExpiration
        {
            get { return _licenseExpiration; }
            set
            {
                if (_licenseExpiration == value)
                {
                    return;
                }
                _licenseExpiration = value;
                RaisePropertyChanged("LicenseExpiration");
            }
        }

        public string CloudId
        {
            get { return _cloudId; }
            set
            {
                if (_cloudId == value)
                {
                    return;
                }
                _cloudId = value;

                RaisePropertyChanged("CloudId");
            }
        }

        /// <summary>
        /// Called by binding validation. Only "CloudId" is handled. For example, "123" has length
        /// 3, so it gets an error, the fields are cleared and activation is disabled. "1234567"
        /// starts GetCloudStatus without awaiting it. Null or other columns give no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string error = null;
                switch (columnName)
                {
                    case "CloudId":
                        if (CloudId != null)
                        {
                            if (CloudId.Length == 7)
                            {
                                HasChapterCloudId = true;
                                GetCloudStatus();
                            }
                            else
                            {
                                if (CloudId.Length == 0)
                                {
                                    HasChapterCloudId = false;
                                     ClearStatusFields();
                                    CanActivate = false;
                                }
                                else
                                {
                                    HasChapterCloudId = false;
                                    error = "Cloud ID must be 7 digits.";
                                    ClearStatusFields();
                                    CanActivate = false;
                                }
                            }
                        }
                        break;
                }
                Error = error;
                // The message carries true whenever error is null or blank, so an empty or null
                // CloudId still allows moving to the next page.
                Messenger.Default.Send(new CanGoNextPageMessage(string.IsNullOrWhiteSpace(error), this));
                return error;
            }
        }

        public string Error { get; private set; }

        /// <summary>
        /// Clears every display field first, so a new lookup never shows results left over from the
        /// previous cloud ID.
        /// </summary>
        private async void GetCloudStatus()
        {
            TestResults = $"";
            LicenseExpiration = "";
            Connected = "";
            ValidLicense = "";
            StatusMethod = "";

            // An onboarded dealer who is not logged into CIAM, with legacy CBS auth not allowed,
            // gets a message and no network calls. CanActivate keeps its previous value.
            if (DealerIsOnboarded == true && AssistantBootstrapper.LoggedIntoCiam == false &&
                AssistantBootstrapper.AccountAssistantOptions.RpsManagerSettings.AllowCBSAuthCloudPanelConnections == false)
            {
                Connected = "Not logged into Ixdalin Installer Services.";
                StatusMethod = "Not logged in logic.";
                return;
            }
            
            TestResults = "Verifying Credentials...";
            var cbsServiceClientTuple = await _cbsServiceClientResolver.Resolve(_cloudId);
            var cbsServiceClient = cbsServiceClientTuple.CbsServiceClient;
            // Shows the resolved client's runtime type and the resolver's reason. This set also
            // refreshes DebugText.
            StatusMethod = $"{cbsServiceClient.GetType().Name}: {cbsServiceClientTuple.Reason}";
            try
            {
                var portalLoginResults = await cbsServiceClient.VerifyCredentials();
                TestResults = portalLoginResults.ToString();

                // Credentials are verified before internet availability is checked. The status
                // call happens only when the bootstrapper reports a connection.
                if (AssistantBootstrapper.InternetIsAvailable)
                {
                    var panelCloudStatus = await cbsServiceClient.GetStatus(_cloudId);
                    LicenseExpiration = panelCloudStatus.ExpirationDate.ToShortDateString();
                    Connected = panelCloudStatus.Connected ? "On-line" : "Off-line";
                    ValidLicense = panelCloudStatus.HasValidLicense ? "Activated" : "Deactivated";
                    // After a successful status read, activation is allowed only for onboarded
                    // dealers.
                    CanActivate = AssistantBootstrapper.DealerIsOnboarded;
                }
                else
                {
                    Connected = "Unable to connect with Ixdalin Installer Service";
                    CanActivate = false;
                }
            }
            catch (WebServiceException webServiceException)
            {
                Log.Info("Error with GetCloud status for " + _cloudId, webServiceException);
                LicenseExpiration = "";
                // A 404 from the service is shown as "Not Activated". Any other status code shows
                // the exception message.
                Connected = webServiceException.StatusCode == (int) HttpStatusCode.NotFound
                    ? "Not Activated"
                    : "Error getting status: " + webServiceException.Message;
                ValidLicense = "";
                // Activation is enabled here only for a dealer who is not onboarded and whose
                // panel returned 404, for example a panel the service does not know yet.
                CanActivate = AssistantBootstrapper.DealerIsOnboarded == false &&
                              webServiceException.StatusCode == (int) HttpStatusCode.NotFound;
            }
            catch (Exception e)
            {
                // Any other failure shows its message and disables activation.
                Log.Info("Error with GetCloud status for " + _cloudId, e);
                LicenseExpiration = "";
                Connected = "Error getting status: " + e.Message;
                ValidLicense = "";
                CanActivate = false;
            }
        }

        private bool CanExecuteActivateCloud()
        {
            // Logs each time the command's enablement is queried.
            Log.Info("CanExecuteActivateCloud: " + _cloudId);
            return CanActivate;
        }

        private async void ActivateCloudService()
        {
            TestResults = "";
            // These lookups run before the try block, so their exceptions are not handled below.
            // First requires an area numbered 1.
            var cbsPortalInfoDto = _rpsSystemDataApi.GetCbsPortalInfoDto();
            var cbsPortalInfo = _mapper.Map<Ixdalin.RpsSystemData.Interfaces.Model.CbsPortalInfo>(cbsPortalInfoDto);
            var panelInfoDto = _panelInfoBuilder.Get();
            var reportingInfoDto = _reportingInfoBuilder.Get();
            var areaOneInfo = _areaCollectionBuilder.Get().First(a => a.Number == 1);
            try
            {
                LicenseExpiration = "";
                Connected = "";
                ValidLicense = "";
                TestResults = "Verifying Credentials...";

                var cbsServiceClientTuple = await _cbsServiceClientResolver.Resolve(_cloudId);
                var cbsServiceClient = cbsServiceClientTuple.CbsServiceClient;
                var portalLoginResults = await cbsServiceClient.VerifyCredentials();
                TestResults = portalLoginResults.ToString();

                // Takes device group 1, casts each of its devices to EthernetDeviceDto and picks
                // the one with destination number 1. Single throws when there are zero or several
                // matches, and the general catch then shows that message.
                var ipAddress = reportingInfoDto.DeviceGroups.Single(x => x.DestinationDeviceGroup == DestinationDeviceGroups.DestinationDeviceGroup1).Devices.Cast<EthernetDeviceDto>().Single(x => x.DestinationNumber == 1).HostAddress;

                // Activates with the cloud ID, panel name, area 1 account number and reporting
                // host address, then re-reads the status to show the result.
                await cbsServiceClient.ActivatePanel(_cloudId, panelInfoDto.PanelName, areaOneInfo.AccountNumber, ipAddress);

                var panelCloudStatus = await cbsServiceClient.GetStatus(_cloudId);
                LicenseExpiration = panelCloudStatus.ExpirationDate.ToShortDateString();
                Connected = panelCloudStatus.Connected ? "On-line" : "Off-line";
                ValidLicense = panelCloudStatus.HasValidLicense ? "Activated" : "Deactivated";
            }
            catch (WebServiceException webServiceException) when (StatusCode403(webServiceException))
            {
                LicenseExpiration = "";
                Connected = "Off-line";
                ValidLicense = "Suspended";
            }
            catch (Exception e)
            {
                Log.Info("Error with Activate status for " + _cloudId, e);
                LicenseExpiration = "";
                // The activation flow never changes CanActivate, so the command keeps its
                // enablement after success or failure.
                Connected = $"Error with Activation: {e.Message} ";
                ValidLicense = "";
            }
        }

        /// <summary>
        /// Used as the exception filter that routes 403 responses to the "Suspended" display.
        /// </summary>
        private bool StatusCode403(WebServiceException webServiceException)
        {
            return webServiceException.StatusCode == (int)HttpStatusCode.Forbidden;
        }

        private void ClearStatusFields()
        {
            // Leaves TestResults and StatusMethod as they are. Only the status-display fields are
            // cleared.
            LicenseExpiration = "";
            Connected = "";
            ValidLicense = "";
        }
    }
}
