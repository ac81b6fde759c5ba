/*
 * Autofac module for the reporting section. It exposes the supplied reporting info both whole and
 * through two of its members, and adds a reporting provider, validators for route groups and for
 * reporting info, and the reporting builder.
 */
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Interfaces.Model.Reporting;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;
using RpsConfigurationServices;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class ReportingInfoModule : Module
    {
        private readonly PanelType _panelType;
        private readonly ReportingInfo _reportingInfo;

        public ReportingInfoModule(PanelType panelType, ReportingInfo reportingInfo)
        {
            _panelType = panelType;
            _reportingInfo = reportingInfo;
        }

        protected override void Load(ContainerBuilder builder)
        {
            // These members are read once, here, so if the reporting info later points them at new
            // objects, consumers still receive the old ones.
            builder.RegisterInstance(_reportingInfo.AllReports);
            builder.RegisterInstance(_reportingInfo.AvailableReceiverSupervisionTimes);
            builder.RegisterInstance(_reportingInfo);
            // One provider object is created during Load and shared by every consumer.
            builder.RegisterInstance(new RpsReportingProvider()).As<IReportingProvider>();

            builder.RegisterType<RpsReportGroupValidator>().As<IValidator<RouteGroup>>().InstancePerLifetimeScope();
            builder.RegisterType<RpsReportingInfoValidator>().As<IValidator<ReportingInfo>>().InstancePerLifetimeScope();
            // Within one lifetime scope, resolving by the interface or by the concrete type gives
            // the same instance.
            builder.RegisterType<ReportingInfoBuilder>().As<IReportingInfoBuilder>().AsSelf().InstancePerLifetimeScope();

        }

    }
}
