/*
 * Maps UMMOption entities to UMMOptionDTO and back through the four fields OptionName, OptionType,
 * OptionValue and DefaultValue. A null input gives null. The list methods apply the single-object
 * conversion to each element and return a new List. Both directions assign the same four fields,
 * so a round trip keeps the current value and the default apart.
 */
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;
//generated

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMOptionAssembler
    {
        public static UMMOption ToEntity(this UMMOptionDTO dto){
            if (dto == null){
                return null;
            }
            // OptionValue and DefaultValue are kept as separate fields. Changing one in the DTO
            // does not reset the other in the entity.
            return new UMMOption{
                OptionName = dto.OptionName,
OptionType = dto.OptionType,
OptionValue = dto.OptionValue,
DefaultValue = dto.DefaultValue
            };
        }

        public static UMMOptionDTO ToDTO(this UMMOption entity){
            if (entity == null){
                return null;
            }

            return new UMMOptionDTO{
                OptionName = entity.OptionName,
OptionType = entity.OptionType,
OptionValue = entity.OptionValue,
DefaultValue = entity.DefaultValue
            };
        }

        public static List<UMMOption> ToEntities(this IEnumerable<UMMOptionDTO> dtos){
            if (dtos == null){
                return null;
            }
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UMMOptionDTO> ToDTOs(this IEnumerable<UMMOption> entities){
            if (entities == null){
                return null;
            }
            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
