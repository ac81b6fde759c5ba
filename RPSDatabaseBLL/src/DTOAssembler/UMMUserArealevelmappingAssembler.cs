/*
 * Converts user-to-area-level mapping records between the EF entity and its DTO by copying the
 * mapping ID, user ID and AreaLevels value. List overloads apply the same conversion to each
 * element.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMUserArealevelmappingAssembler
    {
        public static UMMUserArealevelmapping ToEntity(this UMMUserArealevelmappingDTO dto)
        {
            if (dto == null)
                return null;

            // AreaLevels is assigned as is, without parsing or checking its contents.
            return new UMMUserArealevelmapping
            {
                UserArealevelMappingID = dto.UserArealevelMappingID,
                UserID = dto.UserID,
                AreaLevels = dto.AreaLevels
            };
        }

        public static UMMUserArealevelmappingDTO ToDTO(this UMMUserArealevelmapping entity)
        {
            if (entity == null)
                return null;

            return new UMMUserArealevelmappingDTO
            {
                UserArealevelMappingID = entity.UserArealevelMappingID,
                UserID = entity.UserID,
                AreaLevels = entity.AreaLevels
            };
        }

        public static List<UMMUserArealevelmapping> ToEntities(this IEnumerable<UMMUserArealevelmappingDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Returns null when the sequence is null and an empty list when it has no items.
        /// </summary>
        public static List<UMMUserArealevelmappingDTO> ToDTOs(this IEnumerable<UMMUserArealevelmapping> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
