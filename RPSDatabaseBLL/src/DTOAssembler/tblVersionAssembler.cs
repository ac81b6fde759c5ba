/*
 * Converts between tblVersion and tblVersionDTO, which share the single field VersionNo. A null
 * input gives null. The list methods map each element through the single-object methods and return
 * a new List, or null when the input sequence is null.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class tblVersionAssembler
    {
        public static tblVersion ToEntity(this tblVersionDTO dto){
            if (dto == null){
                return null;
            }
            return new tblVersion{
                VersionNo = dto.VersionNo
            };
        }

        public static tblVersionDTO ToDTO(this tblVersion entity){
            if (entity == null){
                return null;
            }

            return new tblVersionDTO{
                VersionNo = entity.VersionNo
            };
        }

        public static List<tblVersion> ToEntities(this IEnumerable<tblVersionDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// An empty sequence gives an empty list, which callers can tell apart from the null
        /// returned for a null input.
        /// </summary>
        public static List<tblVersionDTO> ToDTOs(this IEnumerable<tblVersion> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
