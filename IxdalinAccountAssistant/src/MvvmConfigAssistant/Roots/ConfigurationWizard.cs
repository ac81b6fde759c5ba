/*
 * Starts the configuration assistant and returns its result. Each call builds a new
 * ConfigurationBootstrapper and passes on the repository and options (in swapped order) to its
 * StartApplication.
 */
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Model;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Roots
{
    public class ConfigurationWizard
    {
        public ConfigurationWizardResult StartAssistant(ConfigurationAssistantOptions options, IRpsSystemDataRepository systemDataRepository)
        {
            var bootStrapper = new ConfigurationBootstrapper();
            var configurationWizardResult = bootStrapper.StartApplication(systemDataRepository, options);
            return configurationWizardResult;
        }
    }
}
