// The assistants' host program, reduced to its part: for an operator of the RPS database named by
// the Setup registry key, it hands CommonPanel's repositories to one of the assistants' entry classes and
// prints what the assistant returns. WPF: runs on Windows only.
//   Assistants.exe config <operatorGuid>              the configuration (system settings) assistant
//   Assistants.exe new <operatorGuid> <B501|B508|B510|B512>   a new account from the panel type's defaults
//   Assistants.exe edit <operatorGuid> <panelGuid>    an existing account
using System;
using CommonPanel;
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Model;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Roots;
using Ixdalin.Core.Enumerations;
using RpsConfigurationServices;

namespace Assistants
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Assistants config|new|edit <operatorGuid> [B512|panelGuid]");
                return 2;
            }
            string operatorGuid = args[1];
            var systemData = new RPSSystemConfiguration(operatorGuid);
            var managerSettings = new RpsManagerSettings();

            if (args[0] == "config")
            {
                var result = new ConfigurationWizard().StartAssistant(
                    new ConfigurationAssistantOptions { ShowOnStartup = true, OAuthInfo = new OAuthInfo(), RpsManagerSettings = managerSettings }, systemData);
                Console.WriteLine("Open on start: " + result.OpenWizardOnApplicationStartup);
                return 0;
            }

            var repository = new RpsRepository(operatorGuid);
            var options = new AccountAssistantOptions { OAuthInfo = new OAuthInfo(), RpsManagerSettings = managerSettings };
            // The connector service's settings; client id MOCK selects the assistant's own offline connector.
            options.OAuthApiKeyServiceSettings[AccountAssistantOptions.ConnectorServiceKey] = new OAuthApiKeyServiceSettings { ClientId = "MOCK" };

            AccountAssistantResult account = args[0] == "new"
                ? new CreateFromDefaultsConfigurationAssistant(repository, repository, systemData, (ProductIds)Enum.Parse(typeof(ProductIds), args[2]), options).StartAssistant()
                : new EditExistingConfigurationAssistant(repository, systemData, args[2], options).StartAssistant();
            Console.WriteLine("Configuration: " + account.ConfigurationId + ", on exit: " + account.ActionOnExit);
            return 0;
        }
    }
}
