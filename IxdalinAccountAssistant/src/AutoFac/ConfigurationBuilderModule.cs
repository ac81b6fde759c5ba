using Autofac;
using Ixdalin.PanelConfig;

namespace Ixdalin.AccountAssistant.AutoFac
{
    /// <summary>
    /// Registers the instance resources from the ConfigurationApi object.
    /// </summary>
    public class ConfigurationBuilderModule : Module
    {
        /// <summary>
        /// Every builder below is this object's existing instance, so all consumers share what the
        /// caller holds. The area collection is fetched once, at Load, and that one result is what
        /// every consumer gets.
        /// </summary>
        readonly ConfigurationBuilderApi _configurationBuilderApi;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationBuilderModule"/> class.
        /// </summary>
        /// <param name="configurationBuilderApi">The configuration builder API.</param>
        public ConfigurationBuilderModule(ConfigurationBuilderApi configurationBuilderApi) => _configurationBuilderApi = configurationBuilderApi;

        /// <summary>
        /// Override to add registrations to the container.
        /// </summary>
        /// <param name="builder"></param>
        /// <remarks>Note that the ContainerBuilder parameter is unique to this module.</remarks>
        protected override void Load(ContainerBuilder builder)
        {
            // Register a panel info builder
            builder.RegisterInstance(_configurationBuilderApi.PanelInfoBuilder);

            // Register all connection builders
            builder.RegisterInstance(_configurationBuilderApi.EthernetConnectionBuilder);
            // Each builder registers under its own type. If two of them share a type, the later
            // registration wins when one is resolved singly.
            builder.RegisterInstance(_configurationBuilderApi.CloudConnectionBuilder);
            builder.RegisterInstance(_configurationBuilderApi.CellularConnectionBuilder);
            builder.RegisterInstance(_configurationBuilderApi.PhoneConnectionBuilder);

            // Register all area builder
            builder.RegisterInstance(_configurationBuilderApi.AreaCollectionBuilder);

            // Register all output buildrs
            builder.RegisterInstance(_configurationBuilderApi.OutputCollectionBuilder);

            // Register all point builders
            builder.RegisterInstance(_configurationBuilderApi.PointCollectionBuilder);

            // Register a read-only collection of the areas dtos built up
            builder.RegisterInstance(_configurationBuilderApi.AreaCollectionBuilder.Get());

            // Register user collection builder
            builder.RegisterInstance(_configurationBuilderApi.UserCollectionBuilder);

            // Register door collection builder
            builder.RegisterInstance(_configurationBuilderApi.DoorCollectionBuilder);

            // Register reporting info builder
            builder.RegisterInstance(_configurationBuilderApi.ReportingInfoBuilder);

            base.Load(builder);
        }
    }
}
