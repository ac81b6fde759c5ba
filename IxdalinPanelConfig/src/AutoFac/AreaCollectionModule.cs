/*
 * Autofac module that places a caller-supplied area list in the container, next to the area
 * validator and the area collection builder that work on it. The validator and the builder are
 * each created once per lifetime scope.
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
    public class AreaCollectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly IEnumerable<AreaInfo> _areaInfos;

        public AreaCollectionModule(PanelType panelType, IEnumerable<AreaInfo> areaInfos)
        {
            _panelType = panelType;
            _areaInfos = areaInfos;
        }
        protected override void Load(ContainerBuilder builder)
        {
            // The sequence is registered as the same reference, not a copy, so a lazy sequence is
            // enumerated again by each consumer that iterates it.
            builder.RegisterInstance(_areaInfos);
            builder.RegisterType<RpsAreaInfoValidator>().As<IValidator<AreaInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<AreaCollectionBuilder>().As<IAreaCollectionBuilder>().InstancePerLifetimeScope();
        }
    }
}
