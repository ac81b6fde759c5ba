/*
 * Translates history event records between EF.History and HistoryDTO. ToEntity and ToDTO copy each
 * property one to one, and ToEntities and ToDTOs build a new List by projecting every element
 * through them. A null object or sequence yields null instead of throwing.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class HistoryAssembler
    {
        public static EF.History ToEntity(this HistoryDTO dto)
        {
            if (dto != null)
            {
                // EventDate and EventTime are copied as two separate properties with no merging or
                // conversion between them. PanelGUID and PanelID likewise both go across as they
                // are.
                return new EF.History
                {
                    GUID = dto.GUID,
                    HistoryID = dto.HistoryID,
                    EventID = dto.EventID,
                    EventDate = dto.EventDate,
                    EventTime = dto.EventTime,
                    PanelGUID = dto.PanelGUID,
                    PanelID = dto.PanelID,
                    AccountNum = dto.AccountNum,
                    AreaNum = dto.AreaNum,
                    Details = dto.Details,
                    CreateDate = dto.CreateDate,
                    EventName = dto.EventName,
                    PanelName = dto.PanelName
                };
            }

            return null;
        }

        public static HistoryDTO ToDTO(this EF.History entity)
        {
            if (entity != null)
            {
                // This mirror of ToEntity must list the same thirteen properties. A property
                // missing here leaves the DTO property at its type's default value.
                return new HistoryDTO
                {
                    GUID = entity.GUID,
                    HistoryID = entity.HistoryID,
                    EventID = entity.EventID,
                    EventDate = entity.EventDate,
                    EventTime = entity.EventTime,
                    PanelGUID = entity.PanelGUID,
                    PanelID = entity.PanelID,
                    AccountNum = entity.AccountNum,
                    AreaNum = entity.AreaNum,
                    Details = entity.Details,
                    CreateDate = entity.CreateDate,
                    EventName = entity.EventName,
                    PanelName = entity.PanelName
                };
            }

            return null;
        }

        public static List<EF.History> ToEntities(this IEnumerable<HistoryDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<HistoryDTO> ToDTOs(this IEnumerable<EF.History> entities)
        {
            if (entities != null)
            {
                // Because ToDTO returns null for a null element, a sequence such as [h1, null, h2]
                // produces a three-item list with null in the middle rather than failing.
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
