/*
 * Converts UMMUser entities to UMMUserDTO and back. The entity-to-DTO path can optionally include
 * the user's mappings, converted through UserMappingAssembler. ToEntity assigns only the five
 * scalar fields, so mappings are not carried from DTO to entity. The deepLoad flag passed to
 * ToDTOs is used for every element.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMUserAssembler
    {
        public static UMMUser ToEntity(this UMMUserDTO dto){
            if (dto == null){
                return null;
            }
            return new UMMUser{
                UserID = dto.UserID,
FirstName = dto.FirstName,
LastName = dto.LastName,
MiddleInitial = dto.MiddleInitial,
Description = dto.Description
            };
        }

        /// <summary>
        /// With deepLoad false, only scalar fields are filled and dto.UserMappings keeps whatever
        /// the DTO constructor gave it.
        /// </summary>
        public static UMMUserDTO ToDTO(this UMMUser entity, bool deepLoad){
            if (entity == null){
                return null;
            }

            UMMUserDTO dto = new UMMUserDTO{
                UserID = entity.UserID,
FirstName = entity.FirstName,
LastName = entity.LastName,
MiddleInitial = entity.MiddleInitial,
Description = entity.Description
            };
            // Deep loading needs entity.UserMappings to be enumerable and dto.UserMappings to be
            // non-null. Otherwise the loop or the Add throws NullReferenceException. Each child is
            // converted by UserMappingAssembler.ToDTO.
            if (deepLoad){
                foreach(var child in entity.UserMappings){
                   dto.UserMappings.Add(child.ToDTO());
                }
            }
            return dto;
        }

        public static List<UMMUser> ToEntities(this IEnumerable<UMMUserDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// For example, ToDTOs(users, true) on three users reads each user's UserMappings
        /// collection, so the mappings must be available when this is called.
        /// </summary>
        public static List<UMMUserDTO> ToDTOs(this IEnumerable<UMMUser> entities, bool deepLoad){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO(deepLoad)).ToList();
        }
    }
}
