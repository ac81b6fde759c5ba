/*
 * Autofac module that places a caller-supplied list of output infos in the container, together
 * with the validator and collection builder that use it. Both are created once per lifetime scope.
 */
using System.Collections.Generic;
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class OutputInfoCollectionModule : Module
    {
        private readonly PanelType _panelType;
        private readonly IEnumerable<OutputInfo> _outputInfos;

        public OutputInfoCollectionModule(PanelType panelType, IEnumerable<OutputInfo> outputInfos)
        {
            _panelType = panelType;
            _outputInfos = outputInfos;
        }
        protected override void Load(ContainerBuilder builder)
        {
            // The sequence is registered by reference, so a lazy sequence is enumerated again by
            // each consumer that iterates it.
            builder.RegisterInstance(_outputInfos);
            builder.RegisterType<RpsOutputInfoValidator>().As<IValidator<OutputInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<OutputCollectionBuilder>().As<IOutputCollectionBuilder>().InstancePerLifetimeScope();
        }
    }
}
