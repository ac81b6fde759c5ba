/*
 * Maps the Operator entity to OperatorDTO and back by assigning all twenty fields by name, from
 * GUID through HideIntroPages. Both directions cover the same set of fields, so an
 * entity-to-DTO-to-entity round trip keeps every value. A null input gives null. The list helpers
 * project through the single-object methods and return a new List.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class OperatorAssembler
    {
        /// <summary>
        /// Builds a new, unattached entity. Password and CheckSum are assigned exactly as the DTO
        /// holds them, and nothing here hashes or recomputes them.
        /// </summary>
        public static Operator ToEntity(this OperatorDTO dto){
            if (dto == null){
                return null;
            }
            return new Operator{
                GUID = dto.GUID,
OperatorID = dto.OperatorID,
Name = dto.Name,
Description = dto.Description,
Address = dto.Address,
City = dto.City,
State = dto.State,
ZipCode = dto.ZipCode,
UserName = dto.UserName,
Password = dto.Password,
CreateDate = dto.CreateDate,
LastModified = dto.LastModified,
Active = dto.Active,
Notes = dto.Notes,
Phone = dto.Phone,
AuthorityLevel = dto.AuthorityLevel,
BuiltIn = dto.BuiltIn,
CheckSum = dto.CheckSum,
LangID = dto.LangID,
DefaultPanelViewerID = dto.DefaultPanelViewerID,
HideIntroPages = dto.HideIntroPages
            };
        }

        /// <summary>
        /// CreateDate and LastModified are copied over, not set to the current time, so the DTO
        /// shows the stored values.
        /// </summary>
        public static OperatorDTO ToDTO(this Operator entity){
            if (entity == null){
                return null;
            }

            return new OperatorDTO{
                GUID = entity.GUID,
OperatorID = entity.OperatorID,
Name = entity.Name,
Description = entity.Description,
Address = entity.Address,
City = entity.City,
State = entity.State,
ZipCode = entity.ZipCode,
UserName = entity.UserName,
Password = entity.Password,
CreateDate = entity.CreateDate,
LastModified = entity.LastModified,
Active = entity.Active,
Notes = entity.Notes,
Phone = entity.Phone,
AuthorityLevel = entity.AuthorityLevel,
BuiltIn = entity.BuiltIn,
CheckSum = entity.CheckSum,
LangID = entity.LangID,
DefaultPanelViewerID = entity.DefaultPanelViewerID,
HideIntroPages = entity.HideIntroPages
            };
        }

        public static List<Operator> ToEntities(this IEnumerable<OperatorDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// An empty input gives an empty list. A null input gives null, so callers must check for
        /// both.
        /// </summary>
        public static List<OperatorDTO> ToDTOs(this IEnumerable<Operator> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
