/*
 * Autofac module that registers a supplied cloud connection info object together with its
 * validator and builder, both created once per lifetime scope.
 */
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class CloudConnectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly CloudConnectionInfo _connectionInfo;

        public CloudConnectionModule(PanelType panelType, CloudConnectionInfo connectionInfo)
        {
            _panelType = panelType;
            _connectionInfo = connectionInfo;
        }
        protected override void Load(ContainerBuilder builder)
        {
            // Every consumer receives this same object, so a change made through one is seen by
            // all of them.
            builder.RegisterInstance(_connectionInfo);
            builder.RegisterType<RpsCloudConnectionInfoValidator>().As<IValidator<CloudConnectionInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<CloudConnectionBuilder>().As<ICloudConnectionBuilder>().InstancePerLifetimeScope();
        }
    }
}
