/*
 * Reads, writes and validates output DTO collections.
 */
using System.Collections.Generic;
using Ixdalin.PanelConfig.Dtos;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IOutputCollectionBuilder
    {
        IReadOnlyCollection<OutputInfoDto> Get();
        void Set(IReadOnlyCollection<OutputInfoDto> outputInfoDtoCollection);
        /// <summary>
        /// Accepts any sequence of output DTOs, not only a read-only collection.
        /// </summary>
        ValidationResultDto Validate(IEnumerable<OutputInfoDto> userInfoDtoCollection);
    }
}
