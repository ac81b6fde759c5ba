/*
 * Autofac module for the door section. It registers the door list, a read-only copy of the keypad
 * descriptions, a fixed set of allowed door sources and the door validator. It also registers a
 * door collection builder that, unlike most builders here, is one instance for the whole
 * container.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Providers;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class DoorCollectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly IEnumerable<DoorInfo> _doorInfos;
        private readonly IEnumerable<KeypadDescription> _keypadDescriptions;

        public DoorCollectionModule(PanelType panelType, IEnumerable<DoorInfo> doorInfos, IEnumerable<KeypadDescription> keypadDescriptions)
        {
            _panelType = panelType;
            _doorInfos = doorInfos;
            _keypadDescriptions = keypadDescriptions;
        }
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterInstance(_doorInfos);
            // ToList takes a snapshot at load time, so later changes to the caller's sequence do
            // not reach consumers of this collection.
            builder.RegisterInstance(new ReadOnlyCollection<KeypadDescription>(_keypadDescriptions.ToList())).As<IReadOnlyCollection<KeypadDescription>>();
            builder.RegisterType<RpsDoorInfoValidator>().As<IValidator<DoorInfo>>().InstancePerLifetimeScope();
            IReadOnlyCollection<DoorSources> doorSources = new[] { DoorSources.Invalid, DoorSources.Radio};
            // The same two-element array answers requests for the read-only collection, for the
            // enumerable and for the array type itself.
            builder.RegisterInstance(doorSources).As<IReadOnlyCollection<DoorSources>>().As<IEnumerable<DoorSources>>().AsSelf();
            builder.RegisterType<DoorCollectionBuilder>().As<IDoorCollectionBuilder>().SingleInstance();
        }
    }
}
