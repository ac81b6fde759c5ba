/*
 * Reads, writes and validates door DTOs, and exposes keypad descriptions and allowed door sources
 * as read-only lookups.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IDoorCollectionBuilder
    {
        IReadOnlyCollection<KeypadDescription> KeypadDescriptions { get; }
        IReadOnlyCollection<DoorSources> ValidDoorSources { get; }
        IReadOnlyCollection<DoorInfoDto> Get();
        void Set(IReadOnlyCollection<DoorInfoDto> doorInfoCollection);
        /// <summary>
        /// Takes any sequence rather than the read-only collection that Set expects, so any
        /// sequence can be checked.
        /// </summary>
        ValidationResultDto Validate(IEnumerable<DoorInfoDto> doorInfoCollection);
    }
}
