/*
 * Builds ConfigurationBuilderApi sessions from four starting points: a panel type's default
 * template, a copy of an existing configuration, a stored template, or an existing configuration
 * opened for editing. Each factory method loads a PanelConfiguration and decides its
 * ConfigurationId: cleared, newly generated or kept. The metadata records where the data came
 * from. The method then calls ComposeApp, which builds a new Autofac container around that one
 * configuration object. It finishes by resolving the api from that container. Each call builds its
 * own container.
 */
using System;
using System.Reflection;
using Autofac;
using Ixdalin.PanelConfig.AutoFac;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using ServiceStack.Logging;
using ServiceStack.Text;

namespace Ixdalin.PanelConfig
{
    public class ConfigurationBuilderFactory : IConfigurationBuilderFactory
    {
        private readonly IConfigurationRepository _configurationRepository;
        private readonly ITemplateRepository _templateRepository;
        private readonly IRpsSystemDataRepository _systemDataRepository;
        static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ConfigurationBuilderFactory(IConfigurationRepository configurationRepository,
            ITemplateRepository templateRepository,
            IRpsSystemDataRepository systemDataRepository)
        {
            _configurationRepository = configurationRepository;
            _templateRepository = templateRepository;
            _systemDataRepository = systemDataRepository;
        }

        /// <summary>
        /// ConfigurationSourceId here is the panel type itself, since there is no stored record to
        /// point at.
        /// </summary>
        public ConfigurationBuilderApi MakeFromDefault(PanelType panelType)
        {
            Log.Info($"MakeFromDefault {panelType}");
            var configurationMetadata = new ConfigurationMetadata
            {
                ConfigurationSource = ConfigurationSources.DefaultConfiguration,
                ConfigurationSourceId = panelType
            };
            var panelConfiguration = _templateRepository.GetPanelTypeTemplate(panelType);
            // The template's id is cleared so the new session does not carry it; the source is
            // identified only through the metadata.
            panelConfiguration.ConfigurationId = null;
            
            var container = ComposeApp(panelType, configurationMetadata, panelConfiguration);
            return container.Resolve<ConfigurationBuilderApi>();
        }

        /// <summary>
        /// Copies the layout of an existing configuration but not its identity: the id is cleared
        /// and site-specific details are blanked before the builders see them. Every section
        /// touched here must be non-null on the loaded configuration, or the assignments throw
        /// NullReferenceException.
        /// </summary>
        public ConfigurationBuilderApi MakeFromExistingConfiguration(object configurationId)
        {
            var configurationMetadata = new ConfigurationMetadata
            {
                ConfigurationSource = ConfigurationSources.ExistingInstallerConfiguration,
                ConfigurationSourceId = configurationId
            };
            var panelConfiguration = _configurationRepository.GetPanelConfiguration(configurationId);
            panelConfiguration.ConfigurationId = null;
            // Name, address and contact fields are emptied so the copy does not carry the source
            // site's details.
            panelConfiguration.PanelInfo.PanelName = "";
            panelConfiguration.PanelInfo.City = "";
            panelConfiguration.PanelInfo.ContactName = "";
            panelConfiguration.PanelInfo.ContactPhoneNumber = "";
            panelConfiguration.PanelInfo.Description = "";
            panelConfiguration.PanelInfo.PostalCode = "";
            panelConfiguration.PanelInfo.State = "";
            panelConfiguration.PanelInfo.Street = "";
            // Cellular identity, host and VPN settings are cleared; the port is reset to 7700
            // rather than kept from the source.
            panelConfiguration.CellularConnectionInfo.HostAddress = "";
            panelConfiguration.CellularConnectionInfo.Meid = "";
            panelConfiguration.CellularConnectionInfo.CellNumber = "";
            panelConfiguration.CellularConnectionInfo.Description = "";
            panelConfiguration.CellularConnectionInfo.Port = 7700;
            panelConfiguration.CellularConnectionInfo.UseVpn = false;
            panelConfiguration.EthernetConnectionInfo.HostAddress = "";
            panelConfiguration.EthernetConnectionInfo.Port = 7700;
            // Cloud credentials and id are blanked so the copy has no cloud link to the source.
            panelConfiguration.CloudConnectionInfo.AuthenticationToken = "";
            panelConfiguration.CloudConnectionInfo.CloudId = "";

            var container = ComposeApp(panelConfiguration.PanelType, configurationMetadata, panelConfiguration);
            return container.Resolve<ConfigurationBuilderApi>();
        }

        /// <summary>
        /// Unlike the other factory methods, a template-based configuration gets a new GUID string
        /// as its id immediately.
        /// </summary>
        public ConfigurationBuilderApi MakeFromTemplate(object templateId)
        {
            var configurationMetadata = new ConfigurationMetadata
            {
                ConfigurationSource = ConfigurationSources.TemplateConfiguration,
                ConfigurationSourceId = templateId
            };
            var panelConfiguration = _templateRepository.GetTemplate(templateId);
            panelConfiguration.ConfigurationId = Guid.NewGuid().ToString();
            
            var container = ComposeApp(panelConfiguration.PanelType, configurationMetadata, panelConfiguration);
            return container.Resolve<ConfigurationBuilderApi>();
        }

        /// <summary>
        /// Opens an existing configuration unchanged, keeping its id, so the session edits that
        /// record rather than a copy.
        /// </summary>
        public ConfigurationBuilderApi EditExistingConfiguration(object configurationId)
        {
            PanelConfiguration panelConfiguration;
            try
            {
                panelConfiguration = _configurationRepository.GetPanelConfiguration(configurationId);
            }
            catch (Exception e)
            {
                // The exception is written to the console and rethrown with throw, which keeps the
                // original stack trace for the caller.
                System.Console.WriteLine(e);
                throw;
            }
           
            var configurationMetadata = new ConfigurationMetadata
            {
                ConfigurationSource = ConfigurationSources.ExistingInstallerConfiguration,
                ConfigurationSourceId = panelConfiguration.ConfigurationId
            };

            var container = ComposeApp(panelConfiguration.PanelType, configurationMetadata, panelConfiguration);
            return container.Resolve<ConfigurationBuilderApi>();
        }

        /// <summary>
        /// Registers the single PanelConfiguration instance so that the api and the section modules
        /// work from the same object. Each module gets the panel type and only its slice of the
        /// configuration, plus extra lists where a section needs them (authority levels, point
        /// indexes, keypad descriptions). Registering ConfigurationBuilderApi as a type lets
        /// Autofac fill its constructor from everything registered here.
        /// </summary>
        private IContainer ComposeApp(PanelType panelType, ConfigurationMetadata configurationMetadata, PanelConfiguration panelConfiguration)
        {
            var builder = new ContainerBuilder();
            builder.RegisterInstance(panelType);
            builder.RegisterInstance(configurationMetadata).As<ConfigurationMetadata>();
            builder.RegisterInstance(_configurationRepository).As<IConfigurationRepository>();
            builder.RegisterInstance(_systemDataRepository).As<IRpsSystemDataRepository>();
            // One validator per element type and lifetime scope, shared by whichever collection
            // builders ask for the same ICollectionValidator of T.
            builder.RegisterGeneric(typeof(CollectionValidator<>)).As(typeof(ICollectionValidator<>)).InstancePerLifetimeScope();
            builder.RegisterInstance(panelConfiguration).As<PanelConfiguration>();
            builder.RegisterModule<AutoMapperModule>();
            builder.RegisterModule(new PanelInfoModule(panelType, panelConfiguration.PanelInfo));
            builder.RegisterModule(new EthernetConnectionModule(panelType, panelConfiguration.EthernetConnectionInfo));
            builder.RegisterModule(new CloudConnectionModule(panelType, panelConfiguration.CloudConnectionInfo));
            builder.RegisterModule(new CellularConnectionModule(panelType, panelConfiguration.CellularConnectionInfo, _systemDataRepository));
            builder.RegisterModule(new PhoneConnectionModule(panelType, panelConfiguration.PhoneConnectionInfo));
            builder.RegisterModule(new UserInfoCollectionModule(panelType, panelConfiguration.UserInfoList, panelConfiguration.AuthorityLevels));
            builder.RegisterModule(new AreaCollectionModule(panelType, panelConfiguration.AreaInfoCollection));
            builder.RegisterModule(new PointCollectionModule(panelType, panelConfiguration.PointInfoList, panelConfiguration.PointIndexList));
            builder.RegisterModule(new DoorCollectionModule(panelType, panelConfiguration.DoorInfoList, panelConfiguration.KeypadDescriptionList));
            builder.RegisterModule(new OutputInfoCollectionModule(panelType, panelConfiguration.OutputInfoList));
            builder.RegisterModule(new ReportingInfoModule(panelType, panelConfiguration.ReportingInfo));
            builder.RegisterType<ConfigurationBuilderApi>();
            return builder.Build();
        }
    }
}
