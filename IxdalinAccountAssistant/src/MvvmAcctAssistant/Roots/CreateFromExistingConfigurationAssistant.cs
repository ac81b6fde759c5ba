/*
 * Runs the assistant over a configuration built from an existing configuration identified by an
 * id. StartAssistant asks ConfigurationBuilderFactory for a builder from that id, with no template
 * repository. It passes the builder to a new AssistantBootstrapper along with the options and the
 * reachability flag captured when the object was built. It then closes the configuration
 * repository session and returns the bootstrapper's result.
 */
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots
{
    public class CreateFromExistingConfigurationAssistant
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;
        private readonly object _configurationId;
        private readonly AccountAssistantOptions _accountAssistantOptions;
        private readonly bool _isInternetAvailable;

        public CreateFromExistingConfigurationAssistant(IConfigurationRepository configurationRepository, IRpsSystemDataRepository rpsSystemDataRepository, object configurationId, AccountAssistantOptions accountAssistantOptions)
        {
            _configurationRepository = configurationRepository;
            _rpsSystemDataRepository = rpsSystemDataRepository;
            _configurationId = configurationId;
            _accountAssistantOptions = accountAssistantOptions;
            // Reachability is read once at construction, and StartAssistant uses this stored
            // value.
            INetworkInfoProvider networkInfo = new NetworkInfoProvider();
            _isInternetAvailable = networkInfo.IsInternetReachable();
        }

        public AccountAssistantResult StartAssistant()
        {
            // The template repository argument is null here, so only the configuration id feeds
            // the builder.
            var builderApi = new ConfigurationBuilderFactory(_configurationRepository, null, _rpsSystemDataRepository)
                .MakeFromExistingConfiguration(_configurationId);

            var bootstrapper = new AssistantBootstrapper();
            var accountAssistantResult = bootstrapper.StartApplication(builderApi, _rpsSystemDataRepository, _accountAssistantOptions, _isInternetAvailable);

            _configurationRepository.CloseSession();
            return accountAssistantResult;
        }
    }
}
