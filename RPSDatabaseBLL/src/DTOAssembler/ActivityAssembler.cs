/*
 * Converts activity records between the EF.Activity entity and ActivityDTO in both directions,
 * either one object at a time or a whole sequence at once. The collection methods call the
 * single-object methods on each element. A null argument returns null at both levels rather than
 * throwing.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class ActivityAssembler
    {
        public static EF.Activity ToEntity(this ActivityDTO dto)
        {
            if (dto != null)
            {
                // All ten properties are copied straight across with no conversion. A property
                // added to one type but not listed here is left at its default value in the new
                // object.
                return new EF.Activity
                {
                    GUID = dto.GUID,
                    ActivityID = dto.ActivityID,
                    CreateDate = dto.CreateDate,
                    ID = dto.ID,
                    Category = dto.Category,
                    Group = dto.Group,
                    Details = dto.Details,
                    PanelName = dto.PanelName,
                    AccountNum = dto.AccountNum,
                    PanelType = dto.PanelType
                };
            }

            return null;
        }

        public static ActivityDTO ToDTO(this EF.Activity entity)
        {
            if (entity != null)
            {
                return new ActivityDTO
                {
                    GUID = entity.GUID,
                    ActivityID = entity.ActivityID,
                    CreateDate = entity.CreateDate,
                    ID = entity.ID,
                    Category = entity.Category,
                    Group = entity.Group,
                    Details = entity.Details,
                    PanelName = entity.PanelName,
                    AccountNum = entity.AccountNum,
                    PanelType = entity.PanelType
                };
            }

            return null;
        }

        public static List<EF.Activity> ToEntities(this IEnumerable<ActivityDTO> dtos)
        {
            if (dtos != null)
            {
                // ToList runs the projection immediately, so a deferred query source is enumerated
                // here. A null element maps to a null element: [a, null] gives [entity(a), null].
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<ActivityDTO> ToDTOs(this IEnumerable<EF.Activity> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
