/*
 * Builds a panel configuration from defaults for one of four supported product ids and runs the
 * assistant over it. StartAssistant first maps the product id to a revision and then to a panel
 * type. It asks ConfigurationBuilderFactory for a builder made from that panel type's defaults and
 * hands the builder to a new AssistantBootstrapper, together with the options and the reachability
 * flag captured at construction. Once the bootstrapper returns, it closes the configuration
 * repository session. Any other product id throws NotSupportedException before a builder is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Models;
using Ixdalin.AccountAssistant.Providers;
using Ixdalin.Core.Enumerations;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using log4net;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots
{
    public class CreateFromDefaultsConfigurationAssistant
    {

        private readonly IConfigurationRepository _configurationRepository;
        private readonly ITemplateRepository _templateRepository;
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;
        private readonly ProductIds _productId;
        private readonly AccountAssistantOptions _accountAssistantOptions;
        private readonly bool _isInternetAvailable;
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Built anew on each read and holds a single revision, so the lookup in StartAssistant
        /// always finds the entry whose Number is 3.
        /// </summary>
        private List<Revision> AvailableVersions => new List<Revision>()
        {
            new Revision()
            {
                Name = "3.x.x",
                Number = 3
            }
        };

        public CreateFromDefaultsConfigurationAssistant(IConfigurationRepository configurationRepository, ITemplateRepository templateRepository, IRpsSystemDataRepository rpsSystemDataRepository, ProductIds productId, AccountAssistantOptions accountAssistantOptions)
        {
            _configurationRepository = configurationRepository;
            _templateRepository = templateRepository;
            _rpsSystemDataRepository = rpsSystemDataRepository;
            _productId = productId;
            _accountAssistantOptions = accountAssistantOptions;
            Log.Info($"Ctor:CreateDefaultConfigurationAssistant ProductId:{_productId}");
            // Reachability is checked once here and stored, so StartAssistant passes the value
            // seen at construction, not at launch.
            INetworkInfoProvider networkInfo = new NetworkInfoProvider();
            _isInternetAvailable = networkInfo.IsInternetReachable();
        }

        public AccountAssistantResult StartAssistant()
        {
            Revision system;
            // Only these four product ids are accepted and any other throws here. A new product
            // needs a case in this switch and in the panel type switch below, or the second switch
            // throws instead.
            switch (_productId)
            {
                case ProductIds.B512:
                case ProductIds.B510:
                case ProductIds.B501:
                case ProductIds.B508:
                    system = AvailableVersions.First(x => x.Number == 3);
                    break;
                default:
                    throw new NotSupportedException($"{_productId} panels are not supported by the Account Assistant");
            }

            PanelType panelType;
            switch (_productId)
            {
                case ProductIds.B512: panelType = PanelType.B3512V3; break;
                case ProductIds.B510: panelType = PanelType.B4512V3; break;
                case ProductIds.B501: panelType = PanelType.B5512V3; break;
                case ProductIds.B508: panelType = PanelType.B6512V3; break;
                default:
                    throw new NotSupportedException($"{_productId} panels, rev {system}, are not supported by the Account Assistant");
            }

            var builderApi = new ConfigurationBuilderFactory(_configurationRepository, _templateRepository, _rpsSystemDataRepository)
                .MakeFromDefault(panelType);

            var bootstrapper = new AssistantBootstrapper();

            var accountAssistantResult = bootstrapper.StartApplication(builderApi, _rpsSystemDataRepository, _accountAssistantOptions, _isInternetAvailable);

            // The repository session is closed only after the bootstrapper has returned its
            // result.
            _configurationRepository.CloseSession();
            return accountAssistantResult;
        }
    }
}
