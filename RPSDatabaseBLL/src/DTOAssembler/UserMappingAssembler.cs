/*
 * Maps UserMapping entities to UMMUserMappingDTO and back through UserID, PanelName and
 * UserNumber. The DTO type is named UMMUserMappingDTO, not UserMappingDTO. UMMUserAssembler calls
 * this ToDTO while deep loading. A null input gives null. The list helpers project each element
 * through the single-object conversions.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UserMappingAssembler
    {
        public static UserMapping ToEntity(this UMMUserMappingDTO dto){
            if (dto == null){
                return null;
            }
            return new UserMapping{
                UserID = dto.UserID,
PanelName = dto.PanelName,
UserNumber = dto.UserNumber
            };
        }

        /// <summary>
        /// Returns a new DTO for each entity, so the DTOs that UMMUserAssembler adds to a user's
        /// list do not share instances with the entity graph.
        /// </summary>
        public static UMMUserMappingDTO ToDTO(this UserMapping entity){
            if (entity == null){
                return null;
            }

            return new UMMUserMappingDTO{
                UserID = entity.UserID,
PanelName = entity.PanelName,
UserNumber = entity.UserNumber
            };
        }

        public static List<UserMapping> ToEntities(this IEnumerable<UMMUserMappingDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UMMUserMappingDTO> ToDTOs(this IEnumerable<UserMapping> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
