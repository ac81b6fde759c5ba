/*
 * Autofac module for the point section. Besides the point list, its validator and its builder, it
 * registers read-only lists of the point index descriptions and of every RadionDeviceTypes value.
 * It also chooses the valid point source provider from the panel type.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Providers;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class PointCollectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly IEnumerable<PointInfo> _pointInfos;
        private readonly IEnumerable<PointIndexDescription> _pointIndexDescriptions;
        public PointCollectionModule(PanelType panelType, IEnumerable<PointInfo> pointInfos, IEnumerable<PointIndexDescription> pointIndexDescriptions)
        {
            _panelType = panelType;
            _pointInfos = pointInfos;
            _pointIndexDescriptions = pointIndexDescriptions;
        }
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterInstance(_pointInfos);
            // ToList copies the descriptions at load time, so later changes to the caller's
            // sequence are not seen by consumers.
            builder.RegisterInstance(new ReadOnlyCollection<PointIndexDescription>(_pointIndexDescriptions.ToList()));
            // The list holds every RadionDeviceTypes value, sorted by underlying value as
            // Enum.GetValues returns them.
            builder.RegisterInstance(new ReadOnlyCollection<RadionDeviceTypes>(Enum.GetValues(typeof(RadionDeviceTypes)).Cast<RadionDeviceTypes>().ToList()));

            builder.RegisterType<RpsPointInfoValidator>().As<IValidator<PointInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<PointCollectionBuilder>().As<IPointCollectionBuilder>().InstancePerLifetimeScope();
            // Only B3512V3 gets its own provider. Every other panel type, including any value
            // added to PanelType, falls to the else branch.
            if (_panelType == PanelType.B3512V3)
            {
                builder.RegisterType<B3512ValidPointSourceProvider>().As<IValidPointSourceProvider>().InstancePerLifetimeScope();
            }
            else
            {
                builder.RegisterType<B451255126512ValidPointSourceProvider>().As<IValidPointSourceProvider>()
                    .InstancePerLifetimeScope();
            }
            builder.RegisterType<RadionInputFunctionProvider>().As<IRadionInputFunctionProvider>().InstancePerLifetimeScope();

        }
    }
}
