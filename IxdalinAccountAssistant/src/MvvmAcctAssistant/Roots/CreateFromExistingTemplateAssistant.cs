/*
 * Runs the assistant over a configuration built from an existing template identified by an id.
 * StartAssistant has ConfigurationBuilderFactory make a builder from that template using both the
 * configuration and template repositories. It passes the builder to a new AssistantBootstrapper
 * with the options and the reachability flag read at construction. It then closes the
 * configuration repository session and returns the bootstrapper's result.
 */
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots
{
    public class CreateFromExistingTemplateAssistant
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly ITemplateRepository _templateRepository;
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;
        private readonly object _templateId;
        private readonly AccountAssistantOptions _accountAssistantOptions;
        /// <summary>
        /// Set once in the constructor from a single reachability check and read only by
        /// StartAssistant.
        /// </summary>
        private bool _isInternetAvailable;

        public CreateFromExistingTemplateAssistant(IConfigurationRepository configurationRepository, ITemplateRepository templateRepository,
               IRpsSystemDataRepository rpsSystemDataRepository, object templateId, AccountAssistantOptions accountAssistantOptions)
        {

            _configurationRepository = configurationRepository;
            _templateRepository = templateRepository;
            _rpsSystemDataRepository = rpsSystemDataRepository;
            _templateId = templateId;
            _accountAssistantOptions = accountAssistantOptions;
            INetworkInfoProvider networkInfo = new NetworkInfoProvider();
            _isInternetAvailable = networkInfo.IsInternetReachable();
        }

        public AccountAssistantResult StartAssistant()
        {
            var builderApi = new ConfigurationBuilderFactory(_configurationRepository, _templateRepository, _rpsSystemDataRepository)
                             .MakeFromTemplate(_templateId);

            var bootstrapper = new AssistantBootstrapper();
            var accountAssistantResult = bootstrapper.StartApplication(builderApi, _rpsSystemDataRepository, _accountAssistantOptions, _isInternetAvailable);

            // Only the configuration repository session is closed, and the template repository
            // gets no close call here.
            _configurationRepository.CloseSession();
            return accountAssistantResult;
        }
    }
}
