using System.Collections.Generic;
using AutoMapper;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;

namespace Ixdalin.PanelConfig.Builders
{
    public class DoorCollectionBuilder : CollectionBuilder<DoorInfo, DoorInfoDto>, IDoorCollectionBuilder
    {
        public DoorCollectionBuilder(IEnumerable<DoorInfo> doorInfos, IReadOnlyCollection<KeypadDescription> keypadDescriptions,
            IReadOnlyCollection<DoorSources> validDoorSources, IMapper mapper, ICollectionValidator<DoorInfo> validator)
            : base(doorInfos, mapper, validator)
        {
            KeypadDescriptions = keypadDescriptions;
            ValidDoorSources = validDoorSources;
        }

        public IReadOnlyCollection<KeypadDescription> KeypadDescriptions { get; }
        public IReadOnlyCollection<DoorSources> ValidDoorSources { get; }
    }
}
