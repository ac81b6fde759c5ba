/*
 * Backs the web proxy wizard by editing a DTO read from the system data API, while a second read
 * of the same data serves as the baseline for the unsaved-changes check. It validates the port
 * through IDataErrorInfo and can test the current edits through the proxy service before they are
 * saved. Every editable property reads and writes the edited DTO directly, and Replace persists it
 * and then rereads the baseline.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy
{
    using System;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Ixdalin.RpsSystemData;
    using Ixdalin.RpsSystemData.Dto;
    using System.ComponentModel;
    using Ixdalin.PanelConfig.Interfaces.Enumeration;
    using Ixdalin.RpsSystemData.Interfaces.Model;
    using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
    using RpsConfigurationServices.Interfaces;
    using RpsConfigurationServices;
    using ServiceStack.Logging;
    using System.Reflection;

    public class WebProxyWizardViewModel : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// The working copy bound by the view; every property setter changes it in place.
        /// </summary>
        private readonly WebProxyInfoDto _infoDto;
        /// <summary>
        /// Read separately from _infoDto so edits to the working copy do not alter it; replaced
        /// after each save.
        /// </summary>
        private WebProxyInfoDto _baselineInfoDto;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        private readonly IWebProxyService _proxyService;

        private string _testResults;
        private bool _isOkToSave;

        public RelayCommand OnTestWebProxyButton { get; private set; }

        private static readonly ILog Logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public Guid OperatorGuid = new Guid("{96A61CB1-0DE8-11D7-8D73-00400533224E}");

        public WebProxyWizardViewModel(IRpsSystemDataApi rpsSystemDataApi, IWebProxyService proxyService)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _proxyService = proxyService;

            _infoDto = rpsSystemDataApi.GetWebProxyInfoDto();
            _baselineInfoDto = rpsSystemDataApi.GetWebProxyInfoDto();

            OnTestWebProxyButton = new RelayCommand(VerifyWebProxySetup);

            // ToString carries only the proxy flag, URI and port, so this log line holds no
            // credentials.
            Logger.Info($"WebProxyViewModel: {this.ToString()}");
        }

        public bool IsDirty()
        {
            // Depends on how WebProxyInfoDto defines !=; the result drives the close confirmation
            // in WebProxyWizardView.
            return _infoDto != _baselineInfoDto;
        }

        /// <summary>
        /// Tests the current, possibly unsaved values: the client is built from the working DTO, so
        /// settings can be checked before Replace writes them.
        /// </summary>
        private async void VerifyWebProxySetup()
        {
            // Shown at once so the bound text changes while the asynchronous check is awaited.
            TestResults = "Working...";
            var httpClient = new IxdalinHttpClient(new WebProxyInfo
            {
                UseProxy = _infoDto.UseProxy,
                OperatorSpecificPassword = _infoDto.OperatorSpecificPassword,
                OperatorSpecificUsername = _infoDto.OperatorSpecificUsername,
                OperatorSpecificDomain = _infoDto.OperatorSpecificDomain,
                ProxyUri = _infoDto.ProxyUri,
                ProxyPort = _infoDto.ProxyPort,
                UseProxyDefaultCredentials = _infoDto.UseProxyDefaultCredentials
            });

            var verificationResult = await _proxyService.VerifyProxy(httpClient);

            // The result object's ToString is what the view displays.
            TestResults = verificationResult.ToString();
        }

        public string TestResults
        {
            get { return _testResults; }
            set
            {
                if (_testResults == value) { return; }
                _testResults = value;
                RaisePropertyChanged("TestResults");
            }
        }

        public bool UseProxy
        {
            get { return _infoDto.UseProxy; }
            set
            {
                if (_infoDto.UseProxy == value) { return; }
                _infoDto.UseProxy = value;
                RaisePropertyChanged("UseProxy");
                // ProxyPort is raised too because its validation depends on UseProxy; for example,
                // turning the proxy off makes the bound port field query the indexer again and
                // drop a pending range error.
                RaisePropertyChanged("ProxyPort");
            }
        }

        public string ProxyUri
        {
            get { return _infoDto.ProxyUri; }
            set
            {
                if (_infoDto.ProxyUri == value) { return; }
                _infoDto.ProxyUri = value;
                RaisePropertyChanged("ProxyUri");
            }
        }

        public int? ProxyPort
        {
            get { return _infoDto.ProxyPort; }
            set
            {
                if (_infoDto.ProxyPort == value) { return; }
                _infoDto.ProxyPort = value;
                RaisePropertyChanged("ProxyPort");
            }
        }

        public bool UseProxyDefaultCredentials
        {
            get { return _infoDto.UseProxyDefaultCredentials; }
            set
            {
                if (_infoDto.UseProxyDefaultCredentials == value) { return; }
                _infoDto.UseProxyDefaultCredentials = value;
                RaisePropertyChanged("UseProxyDefaultCredentials");
            }
        }

        public string OperatorSpecificDomain
        {
            get { return _infoDto.OperatorSpecificDomain; }
            set
            {
                if (_infoDto.OperatorSpecificDomain == value) { return; }
                _infoDto.OperatorSpecificDomain = value;
                RaisePropertyChanged("OperatorSpecificDomain");
            }
        }

        public string OperatorSpecificUsername
        {
            get { return _infoDto.OperatorSpecificUsername; }
            set
            {
                if (_infoDto.OperatorSpecificUsername == value) { return; }
                _infoDto.OperatorSpecificUsername = value;
                RaisePropertyChanged("OperatorSpecificUsername");
            }
        }

        public string OperatorSpecificPassword
        {
            get { return _infoDto.OperatorSpecificPassword; }
            set
            {
                if (_infoDto.OperatorSpecificPassword == value) { return; }
                _infoDto.OperatorSpecificPassword = value;
                RaisePropertyChanged("OperatorSpecificPassword");
            }
        }

        public void Replace()
        {
            // After saving, the baseline is a fresh read of the saved values, separate from the edited DTO.
            _rpsSystemDataApi.ReplaceWebProxyInfo(_infoDto);
            // The view's Closing check compares against this new read, so closing right after Save
            // asks no question when the DTO comparison reports them equal.
            _baselineInfoDto = _rpsSystemDataApi.GetWebProxyInfoDto();
        }

        public override string ToString()
        {
            return $"UseWebProxy:{UseProxy}, ProxyUri:{ProxyUri}, ProxyPort:{ProxyPort}";
        }

        /// <summary>
        /// Only ProxyPort is validated, and only while UseProxy is on: 8080 passes, 70000 and -1
        /// fail, and a null port also fails because a lifted comparison with null is false. Each
        /// call overwrites Error and IsOkToSave with the outcome for the column just queried.
        /// </summary>
        public string this[string columnName] {
            get
            {
                string errResult = null;

                if (columnName == "ProxyPort")
                {
                    if (UseProxy)
                    {
                        if (!(ProxyPort >= 0 && ProxyPort <= 65535))
                        {
                            errResult = "Port must be between 0 and 65535.";
                        }
                    }
                }

                Error = errResult;
                // Any non-blank error message disables saving; a null message enables it.
                IsOkToSave = string.IsNullOrWhiteSpace(errResult);
                return errResult;
            }
        }

        public string Error { get; private set; }

        public bool IsOkToSave
        {
            get { return _isOkToSave; }
            set
            {
                if (_isOkToSave == value) { return; }
                _isOkToSave = value;
                RaisePropertyChanged("IsOkToSave");
            }
        }
    }
}
