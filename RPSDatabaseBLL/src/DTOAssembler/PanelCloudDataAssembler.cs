/*
 * Translates panel cloud records between the EF entity and the DTO by copying its two identifiers,
 * and lifts that to sequences for bulk conversion.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class PanelCloudDataAssembler
    {
        public static PanelCloudData ToEntity(this PanelCloudDataDTO dto)
        {
            if (dto == null)
                return null;

            return new PanelCloudData
            {
                PanelCloudID = dto.PanelCloudID,
                PanelProductID = dto.PanelProductID
            };
        }

        /// <summary>
        /// Mirror of ToEntity; both must list the same properties.
        /// </summary>
        public static PanelCloudDataDTO ToDTO(this PanelCloudData entity)
        {
            if (entity == null)
                return null;

            return new PanelCloudDataDTO
            {
                PanelCloudID = entity.PanelCloudID,
                PanelProductID = entity.PanelProductID
            };
        }

        /// <summary>
        /// Returns null, not an empty list, when the sequence itself is null; each element goes
        /// through ToEntity, so null elements stay null in the result.
        /// </summary>
        public static List<PanelCloudData> ToEntities(this IEnumerable<PanelCloudDataDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<PanelCloudDataDTO> ToDTOs(this IEnumerable<PanelCloudData> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
