/*
 * Converts between the LockPanel entity and LockPanelDTO in both directions, as extension methods
 * that assign PanelGUID and OperatorGUID one by one. The single-object methods turn null into
 * null. The list methods run each element through those methods, so a null element becomes a null
 * entry in the result instead of being skipped.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class LockPanelAssembler
    {
        public static LockPanel ToEntity(this LockPanelDTO dto){
            if (dto == null){
                return null;
            }
            return new LockPanel{
                PanelGUID = dto.PanelGUID,
OperatorGUID = dto.OperatorGUID
            };
        }

        public static LockPanelDTO ToDTO(this LockPanel entity){
            if (entity == null){
                return null;
            }

            return new LockPanelDTO{
                PanelGUID = entity.PanelGUID,
OperatorGUID = entity.OperatorGUID
            };
        }

        public static List<LockPanel> ToEntities(this IEnumerable<LockPanelDTO> dtos){
            if (dtos == null){
                return null;
            }
            // ToList runs the projection once, at call time, so the caller gets a fixed list
            // rather than a query that would build new objects each time it is enumerated.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<LockPanelDTO> ToDTOs(this IEnumerable<LockPanel> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
