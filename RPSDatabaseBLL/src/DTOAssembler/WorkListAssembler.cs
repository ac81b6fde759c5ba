/*
 * Converts WorkList entities to WorkListDTO and back, assigning all twelve fields by name. These
 * include the paired GUID and numeric ID for the row itself, its panel and its time window, plus
 * ProcessDate, Priority, ActionMask, Status, State and VPNID. A null input gives null. The list
 * methods convert element by element into a new List.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class WorkListAssembler
    {
        public static WorkList ToEntity(this WorkListDTO dto){
            if (dto == null){
                return null;
            }
            // Each GUID and its numeric ID are copied separately, with no check that PanelGUID and
            // PanelID (or TimeWindowGUID and TimeWindowID) agree. The caller must keep each pair
            // consistent.
            return new WorkList{
                GUID = dto.GUID,
ID = dto.ID,
PanelGUID = dto.PanelGUID,
PanelID = dto.PanelID,
TimeWindowGUID = dto.TimeWindowGUID,
TimeWindowID = dto.TimeWindowID,
ProcessDate = dto.ProcessDate,
Priority = dto.Priority,
ActionMask = dto.ActionMask,
Status = dto.Status,
State = dto.State,
VPNID = dto.VPNID
            };
        }

        public static WorkListDTO ToDTO(this WorkList entity){
            if (entity == null){
                return null;
            }

            // ActionMask, Status and State are copied as raw values, and nothing here interprets
            // or validates them.
            return new WorkListDTO{
                GUID = entity.GUID,
ID = entity.ID,
PanelGUID = entity.PanelGUID,
PanelID = entity.PanelID,
TimeWindowGUID = entity.TimeWindowGUID,
TimeWindowID = entity.TimeWindowID,
ProcessDate = entity.ProcessDate,
Priority = entity.Priority,
ActionMask = entity.ActionMask,
Status = entity.Status,
State = entity.State,
VPNID = entity.VPNID
            };
        }

        public static List<WorkList> ToEntities(this IEnumerable<WorkListDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<WorkListDTO> ToDTOs(this IEnumerable<WorkList> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
