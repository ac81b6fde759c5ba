/*
 * Converts UMMChangeLog rows to UMMChangeLogDTO and back, assigning all ten fields. Each field
 * records one change: when it happened, who made it, which panel, item and property changed (each
 * with an index), and the old and new values. A null input gives null, and the list helpers map
 * each element through the single-object methods.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMChangeLogAssembler
    {
        /// <summary>
        /// ID is copied from the DTO, so the entity has whatever key the caller supplied. A default
        /// ID is not treated as "new" here.
        /// </summary>
        public static UMMChangeLog ToEntity(this UMMChangeLogDTO dto){
            if (dto == null){
                return null;
            }
            return new UMMChangeLog{
                TimeOfChange = dto.TimeOfChange,
ChangedBy = dto.ChangedBy,
PanelName = dto.PanelName,
ItemChanged = dto.ItemChanged,
ItemIndex = dto.ItemIndex,
PropertyChanged = dto.PropertyChanged,
PropertyIndex = dto.PropertyIndex,
FromValue = dto.FromValue,
ToValue = dto.ToValue,
ID = dto.ID
            };
        }

        /// <summary>
        /// FromValue and ToValue are passed through unchanged, so the DTO shows the logged values
        /// as stored.
        /// </summary>
        public static UMMChangeLogDTO ToDTO(this UMMChangeLog entity){
            if (entity == null){
                return null;
            }

            return new UMMChangeLogDTO{
                TimeOfChange = entity.TimeOfChange,
ChangedBy = entity.ChangedBy,
PanelName = entity.PanelName,
ItemChanged = entity.ItemChanged,
ItemIndex = entity.ItemIndex,
PropertyChanged = entity.PropertyChanged,
PropertyIndex = entity.PropertyIndex,
FromValue = entity.FromValue,
ToValue = entity.ToValue,
ID = entity.ID
            };
        }

        public static List<UMMChangeLog> ToEntities(this IEnumerable<UMMChangeLogDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UMMChangeLogDTO> ToDTOs(this IEnumerable<UMMChangeLog> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
