/*
 * View model for the cloud portal settings, kept as two copies of the portal info DTO read from
 * the system data API. Email and Password edit only the working copy. Replace writes it back and
 * reloads the baseline, and IsDirty compares the two. A test command checks credentials through
 * the cloud service client and reports progress through TestState and TestInProgress.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using RpsConfigurationServices.Interfaces;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud
{
    public class CloudWizardViewModel : ViewModelBase
    {
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Working copy that the bound Email and Password properties read and write.
        /// </summary>
        private readonly CbsPortalInfoDto _infoDto;
        /// <summary>
        /// Snapshot from a separate read, used only by IsDirty. Replace refreshes it after a save.
        /// </summary>
        private CbsPortalInfoDto _baselineInfoDto;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        private readonly ICbsServiceClient _cbsServiceClient;
        private TestStates _testState;
        private bool _testInProgress;
        public RelayCommand OnTestCloudButton { get; private set; }

        public CloudWizardViewModel(IRpsSystemDataApi rpsSystemDataApi, ICbsServiceClient cbsServiceClient)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _cbsServiceClient = cbsServiceClient;
            _infoDto = rpsSystemDataApi.GetCbsPortalInfoDto();
            // Read a second time so the baseline is a separate object and is not changed by edits
            // to the working copy.
            _baselineInfoDto = rpsSystemDataApi.GetCbsPortalInfoDto();
            OnTestCloudButton = new RelayCommand(VerifyCloudSetup);
            Logger.Info($"CloudWizardViewModel: {this}");
        }

        public bool IsDirty()
        {
            // The comparison uses the DTO type's != operator, so the result depends on how that
            // type defines equality.
            return _baselineInfoDto != _infoDto;
        }


        /// <summary>
        /// async void because it is a RelayCommand target. The state goes to Testing before the
        /// await, then to Succeeded only for PortalLoginResults.Ok, and to Failed for every other
        /// result.
        /// </summary>
        private async void VerifyCloudSetup()
        {
            TestState = TestStates.Testing;
            var result = await _cbsServiceClient.VerifyCredentials();
            if (result == PortalLoginResults.Ok)
            {
                TestState = TestStates.Succeeded;
            }
            else
            {
                TestState = TestStates.Failed;
            }
        }

        /// <summary>
        /// Setting the state also recomputes TestInProgress, so the UI can disable controls while
        /// the state is Testing. An unchanged value returns early and raises no events.
        /// </summary>
        public TestStates TestState
        {
            get
            {
                return _testState;
            }
            set
            {
                if (_testState == value)
                {
                    return;
                }
                _testState = value;
                // TestInProgress is derived here and is true only for Testing.
                TestInProgress = _testState == TestStates.Testing;
                RaisePropertyChanged("TestState");
            }
        }

        public bool TestInProgress
        {
            get
            {
                return _testInProgress;
            }
            set
            {
                if (_testInProgress == value)
                {
                    return;
                }
                _testInProgress = value;
                RaisePropertyChanged("TestInProgress");
            }
        }

        public string Email
        {
            get
            {
                return _infoDto.Email;
            }
            set
            {
                if (_infoDto.Email == value)
                {
                    return;
                }
                _infoDto.Email = value;
                RaisePropertyChanged("Email");
                // Changing credentials resets the result to Unknown, so an earlier Succeeded or
                // Failed is not shown for values that were not tested.
                TestState = TestStates.Unknown;
            }
        }


        public string Password
        {
            get
            {
                return _infoDto.Password;
            }
            set
            {
                if (_infoDto.Password == value)
                {
                    return;
                }
                _infoDto.Password = value;
                RaisePropertyChanged("Password");
                TestState = TestStates.Unknown;
            }
        }

        public void Replace()
        {
            // After the save, the baseline is reloaded from the API, so IsDirty compares against
            // what was stored.
            _rpsSystemDataApi.ReplaceCbsPortalInfo(_infoDto);
            _baselineInfoDto = _rpsSystemDataApi.GetCbsPortalInfoDto();
        }

        public override string ToString()
        {
            // Used by the constructor's log line. Only the email is included, never the password.
            return "Email:" + Email;
        }
    }
}
