/*
 * Autofac module for the cellular connection section. Unlike the other connection modules, it
 * builds a data plan service up front, from portal credentials and web proxy settings read from
 * the system data repository. It registers that service next to the connection info, the
 * connection validator and the connection builder.
 */
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using FluentValidation;
using RpsConfigurationServices;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class CellularConnectionModule : Module
    {
        private readonly PanelType _panelType;
        private readonly CellularConnectionInfo _connectionInfo;
        private readonly IRpsSystemDataRepository _rpsSystemDataRepository;

        public CellularConnectionModule(PanelType panelType, CellularConnectionInfo connectionInfo, IRpsSystemDataRepository rpsSystemDataRepository)
        {
            _panelType = panelType;
            _connectionInfo = connectionInfo;
            _rpsSystemDataRepository = rpsSystemDataRepository;
        }
        protected override void Load(ContainerBuilder builder)
        {
            // Both lookups run as soon as Load runs, so the repository must already be usable when
            // the module is loaded, not only when the builder is resolved.
            WylessPortalInfo wylessPortalData = _rpsSystemDataRepository.GetWylessPortalInfo();
            WebProxyInfo webProxyInfo = _rpsSystemDataRepository.GetWebProxyInfo();

            // PartnerId is cast explicitly to long to match the service constructor.
            var rpsDataPlanService = new DataPlanService(wylessPortalData.Username,
                                                         wylessPortalData.Password,
                                                         (long)wylessPortalData.PartnerId,
                                                         wylessPortalData.ApiBaseUri, 
                                                         webProxyInfo);

            builder.RegisterInstance(_connectionInfo).As<CellularConnectionInfo>();
            builder.RegisterType<CyveDexConnectionInfoValidator>().As<IValidator<CellularConnectionInfo>>()
                .InstancePerLifetimeScope();
            // This one object, created during Load, is shared by every consumer in the container.
            builder.RegisterInstance(rpsDataPlanService).As<IDataPlanService>();
            builder.RegisterType<CellularConnectionBuilder>().As<ICellularConnectionBuilder>()
                .InstancePerLifetimeScope();
        }
    }
}
