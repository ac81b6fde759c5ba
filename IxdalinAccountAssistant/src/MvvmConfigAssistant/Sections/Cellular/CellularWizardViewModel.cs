/*
 * Backs the cellular section of the configuration wizard by editing the portal username, password
 * and partner ID in a DTO from the system data API. The user can verify those credentials through
 * IWylessPortalService, and Replace saves the DTO. Each credential edit resets TestState to
 * Unknown, and TestState in turn sets TestInProgress, so a test result stands only for the values
 * it was run against. The partner ID is kept as text for the view and parsed into the DTO on every
 * change. IsDirty compares against a baseline DTO that is loaded at construction and replaced by a
 * deep copy after each save.
 */
using System;
using System.Net.Http;
using System.Reflection;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using RpsConfigurationServices;
using RpsConfigurationServices.Interfaces;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular
{
    public class CellularWizardViewModel : ViewModelBase
    {
        /// <summary>
        /// Working copy that the properties edit in place.
        /// </summary>
        readonly WylessPortalInfoDto _infoDto;
        WylessPortalInfoDto _baselineInfoDto;

        readonly IRpsSystemDataApi _rpsSystemDataApi;
        readonly IWylessPortalService _portalService;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public RelayCommand OnTestCellularButton { get; set; }

        string _testResults;
        /// <summary>
        /// The text the user typed for the partner ID, kept apart because the DTO stores the ID as
        /// a number.
        /// </summary>
        string _partnerId;
        bool _testInProgress = false;
        TestStates _testState;

        public CellularWizardViewModel(IRpsSystemDataApi rpsSystemDataApi, IWylessPortalService portalService)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _portalService = portalService;
            _infoDto = rpsSystemDataApi.GetWylessPortalInfoDto();
            // Seeds the text from the stored numeric ID.
            _partnerId = _infoDto.PartnerId.ToString();

            _baselineInfoDto = rpsSystemDataApi.GetWylessPortalInfoDto();
            // The test button runs the asynchronous verification below.
            OnTestCellularButton = new RelayCommand(VerifyCellularCommand);
            Logger.Info($"CellularWizardViewModel: {this}");
        }

        public bool IsDirty()
        {
            return _baselineInfoDto != _infoDto;
        }

        /// <summary>
        /// Because this is async void, the command returns at the first await, and TestState stays
        /// Testing until the portal answers.
        /// </summary>
        private async void VerifyCellularCommand()
        {
            TestState = TestStates.Testing;

            // The credentials are copied from the working DTO, so a test uses unsaved edits; the
            // proxy argument is a newly constructed WebProxyInfo.
            var results = await _portalService.VerifyCredentials(new WylessPortalInfo()
            {
                ApiBaseUri = _infoDto.ApiBaseUri,
                Password = _infoDto.Password,
                PartnerId = _infoDto.PartnerId,
                Username = _infoDto.Username
            }, new WebProxyInfo());

            // On success the results text is cleared; any other PortalLoginResults value is shown
            // by its name.
            TestResults = results == PortalLoginResults.Success ? "" : results.ToString();
            TestState = results == PortalLoginResults.Success ? TestStates.Succeeded : TestStates.Failed;
        }

        public TestStates TestState
        {
            get { return _testState; }
            set
            {
                if (_testState == value)
                {
                    return;
                }
                _testState = value;
                // TestInProgress is derived here and is true only while Testing, so no other code
                // has to set it.
                TestInProgress = _testState == TestStates.Testing;
                RaisePropertyChanged("TestState");
            }
        }

        public bool TestInProgress
        {
            get { return _testInProgress; }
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

        public string Username
        {
            get { return _infoDto.Username; }
            set
            {
                if (_infoDto.Username == value)
                {
                    return;
                }
                _infoDto.Username = value;
                RaisePropertyChanged("Username");
                // Any change to the credentials invalidates the previous test outcome.
                TestState = TestStates.Unknown;
            }
        }

        public string Password
        {
            get { return _infoDto.Password; }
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

        public string PartnerId
        {
            get { return _partnerId; }
            set
            {
                if (_partnerId == value)
                {
                    return;
                }
                _partnerId = value;
                // A failed parse leaves id at 0, so typing "12a" or clearing the box stores 0 in
                // the DTO while the text box keeps what was typed.
                Int32.TryParse(value, out int id);
                _infoDto.PartnerId = id;
                RaisePropertyChanged("PartnerId");
                TestState = TestStates.Unknown;
            }
        }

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

        public void Replace()
        {
            _rpsSystemDataApi.ReplaceWylessPortalInfo(_infoDto);
            // The JSON round trip makes a deep copy, so later edits to _infoDto do not reach the
            // baseline.
            _baselineInfoDto = JsonConvert.DeserializeObject<WylessPortalInfoDto>(JsonConvert.SerializeObject(_infoDto));
        }

        public override string ToString()
        {
            // The constructor logs this string, and the password is not part of it.
            return $"Username:{Username}, PartnerId: {PartnerId}";
        }

    }
}
