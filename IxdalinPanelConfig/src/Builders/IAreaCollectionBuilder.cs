/*
 * Contract for getting, setting and validating area DTOs. Validate checks a list passed to it and
 * reports through a result DTO.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;


namespace Ixdalin.PanelConfig.Builders
{
    public interface IAreaCollectionBuilder
    {
        IReadOnlyCollection<OutputInfoDto> OutputList { get; }
        IReadOnlyCollection<AreaInfoDto> Get();
        void Set(IReadOnlyCollection<AreaInfoDto> areaInfoCollection);
        ValidationResultDto Validate(IEnumerable<AreaInfoDto> areaInfoCollection);
    }
}
