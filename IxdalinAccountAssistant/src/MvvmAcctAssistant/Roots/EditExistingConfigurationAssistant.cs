/*
 * Runs the assistant to edit an existing configuration identified by an id. StartAssistant asks
 * ConfigurationBuilderFactory for an editing builder for that id, with no template repository. It
 * hands the builder to a new AssistantBootstrapper together with the options and the reachability
 * flag read at construction. It then closes the configuration repository session and returns the
 * bootstrapper's result.
 */
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots
{
    public class EditExistingConfigurationAssistant
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;
        private readonly object _configurationId;
        private readonly AccountAssistantOptions _accountAssistantOptions;
        private readonly bool _isInternetAvailable;

        public EditExistingConfigurationAssistant(IConfigurationRepository configurationRepository, IRpsSystemDataRepository rpsSystemDataRepository, object configurationId, AccountAssistantOptions accountAssistantOptions)
        {
            _configurationRepository = configurationRepository;
            _rpsSystemDataRepository = rpsSystemDataRepository;
            _configurationId = configurationId;
            _accountAssistantOptions = accountAssistantOptions;
            INetworkInfoProvider networkInfo = new NetworkInfoProvider();
            // Reachability is checked once here, so any change in connectivity before
            // StartAssistant runs is not seen.
            _isInternetAvailable = networkInfo.IsInternetReachable();
        }

        public AccountAssistantResult StartAssistant()
        {
            // Uses EditExistingConfiguration rather than MakeFromExistingConfiguration, with a
            // null template repository argument.
            var builderApi = new ConfigurationBuilderFactory(_configurationRepository, null, _rpsSystemDataRepository)
                            .EditExistingConfiguration(_configurationId);

            var bootstrapper = new AssistantBootstrapper();
            var accountAssistantResult = bootstrapper.StartApplication(builderApi, _rpsSystemDataRepository, _accountAssistantOptions, _isInternetAvailable);

            _configurationRepository.CloseSession();
            return accountAssistantResult;
        }
    }
}
