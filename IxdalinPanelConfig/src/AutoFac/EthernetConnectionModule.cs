/*
 * Autofac module for the Ethernet connection section. Besides the connection info, its validator
 * and its builder, it supplies PanelIdentifierService as the IConnectionTester, and each of these
 * services is created once per lifetime scope.
 */
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;
using RpsConfigurationServices;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class EthernetConnectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly EthernetConnectionInfo _connectionInfo;

        public EthernetConnectionModule(PanelType panelType, EthernetConnectionInfo connectionInfo)
        {
            _panelType = panelType;
            _connectionInfo = connectionInfo;
        }
        protected override void Load(ContainerBuilder builder)
        {
            // The object is registered by reference, not copied.
            builder.RegisterInstance(_connectionInfo);
            builder.RegisterType<RpsEthernetConnectionInfoValidator>().As<IValidator<EthernetConnectionInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<EthernetConnectionBuilder>().As<IEthernetConnectionBuilder>().InstancePerLifetimeScope();
            // Within one lifetime scope, every consumer asking for IConnectionTester shares a
            // single PanelIdentifierService.
            builder.RegisterType<PanelIdentifierService>().As<IConnectionTester>().InstancePerLifetimeScope();
        }
    }
}
