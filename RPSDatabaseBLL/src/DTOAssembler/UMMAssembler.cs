/*
 * Maps the UMM entity, which has two fields (UMMVersion and MinimumSecurityLevel), to UMMDTO and
 * back. A null input gives null. The list helpers call the single-object converters for each
 * element and collect the results into a new List.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMAssembler
    {
        public static UMM ToEntity(this UMMDTO dto){
            if (dto == null){
                return null;
            }
            return new UMM{
                UMMVersion = dto.UMMVersion,
MinimumSecurityLevel = dto.MinimumSecurityLevel
            };
        }

        public static UMMDTO ToDTO(this UMM entity){
            if (entity == null){
                return null;
            }

            return new UMMDTO{
                UMMVersion = entity.UMMVersion,
MinimumSecurityLevel = entity.MinimumSecurityLevel
            };
        }

        /// <summary>
        /// A null element in dtos becomes a null entity in the returned list, because ToEntity
        /// passes null through.
        /// </summary>
        public static List<UMM> ToEntities(this IEnumerable<UMMDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UMMDTO> ToDTOs(this IEnumerable<UMM> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
