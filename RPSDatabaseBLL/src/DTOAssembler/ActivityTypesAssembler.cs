/*
 * Maps activity type rows between EF.ActivityTypes and ActivityTypesDTO. The single-object methods
 * do the field copying, and the list methods apply them element by element. Null input yields null
 * at each level instead of an exception.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class ActivityTypesAssembler
    {
        public static EF.ActivityTypes ToEntity(this ActivityTypesDTO dto)
        {
            if (dto != null)
            {
                // ID, Identifier, Status, DisplayText and CategoryID are carried over unchanged in
                // both directions, so ToEntity and ToDTO must be kept in step when either type
                // gains a field.
                return new EF.ActivityTypes
                {
                    ID = dto.ID,
                    Identifier = dto.Identifier,
                    Status = dto.Status,
                    DisplayText = dto.DisplayText,
                    CategoryID = dto.CategoryID
                };
            }

            return null;
        }

        public static ActivityTypesDTO ToDTO(this EF.ActivityTypes entity)
        {
            if (entity != null)
            {
                return new ActivityTypesDTO
                {
                    ID = entity.ID,
                    Identifier = entity.Identifier,
                    Status = entity.Status,
                    DisplayText = entity.DisplayText,
                    CategoryID = entity.CategoryID
                };
            }

            return null;
        }

        public static List<EF.ActivityTypes> ToEntities(this IEnumerable<ActivityTypesDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            // A null sequence returns null, not an empty list, while an empty sequence gives an
            // empty list.
            return null;
        }

        public static List<ActivityTypesDTO> ToDTOs(this IEnumerable<EF.ActivityTypes> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
