/*
 * Reads, writes and validates point DTO collections, and exposes point index descriptions and
 * providers for input functions and valid point sources.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IPointCollectionBuilder
    {
        IReadOnlyCollection<PointIndexDescription> PointIndexDescriptions { get; }
        IRadionInputFunctionProvider RadionInputFunctionProvider { get; }
        IValidPointSourceProvider ValidPointSourceProvider { get; }

        /// <summary>
        /// Unlike the other properties in this interface, callers can also set this list of device
        /// types.
        /// </summary>
        IReadOnlyCollection<RadionDeviceTypes> RadionDeviceTypes { get; set; }

        IReadOnlyCollection<PointInfoDto> Get();
        void Set(IReadOnlyCollection<PointInfoDto> pointInfoDtoCollection);
        ValidationResultDto Validate(IEnumerable<PointInfoDto> pointInfoDtoCollection);
    }
}
