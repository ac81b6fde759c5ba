/*
 * Autofac module for the panel info section. It registers the supplied panel info, a time zone
 * data provider, the panel info validator and builder, and a sequence of every KeypadLanguages
 * value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using CommonPanel;
using FluentValidation;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class PanelInfoModule : Module
    {
        private readonly PanelType _panelType;
        private readonly PanelInfo _panelInfo;

        public PanelInfoModule(PanelType panelType, PanelInfo panelInfo)
        {
            _panelType = panelType;
            _panelInfo = panelInfo;
        }
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterInstance(_panelInfo);
            // No lifetime is given, so each resolve creates a new RpsRepository.
            builder.RegisterType<RpsRepository>().As<ITimeZoneDataProvider>();
            builder.RegisterType<DefaultPanelInfoValidator>().As<IValidator<PanelInfo>>().InstancePerLifetimeScope();
            // Within one lifetime scope, both interfaces resolve to the same builder object.
            builder.RegisterType<PanelInfoBuilder>().As<IPanelInfoBuilder>()
                .As<ICurrentSystemLanguagesProvider>().InstancePerLifetimeScope();
            // Cast is lazy, so the enum values are converted again each time the sequence is
            // enumerated.
            var languages = Enum.GetValues(typeof(KeypadLanguages)).Cast<KeypadLanguages>();
            builder.RegisterInstance(languages).As<IEnumerable<KeypadLanguages>>();
        }
    }
}
