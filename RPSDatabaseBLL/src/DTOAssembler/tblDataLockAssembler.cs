/*
 * Converts rows between EF.tblDataLock and tblDataLockDTO, copying ID, Type, Value and Name one to
 * one. The list methods map each element through ToEntity or ToDTO, and any null object or
 * sequence maps to null.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class tblDataLockAssembler
    {
        public static EF.tblDataLock ToEntity(this tblDataLockDTO dto)
        {
            if (dto != null)
            {
                // Type and Value are carried over independently, and no conversion of Value
                // depends on Type here.
                return new EF.tblDataLock
                {
                    ID = dto.ID,
                    Type = dto.Type,
                    Value = dto.Value,
                    Name = dto.Name
                };
            }

            return null;
        }

        public static tblDataLockDTO ToDTO(this EF.tblDataLock entity)
        {
            if (entity != null)
            {
                return new tblDataLockDTO
                {
                    ID = entity.ID,
                    Type = entity.Type,
                    Value = entity.Value,
                    Name = entity.Name
                };
            }

            return null;
        }

        public static List<EF.tblDataLock> ToEntities(this IEnumerable<tblDataLockDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<tblDataLockDTO> ToDTOs(this IEnumerable<EF.tblDataLock> entities)
        {
            if (entities != null)
            {
                // The result has the same length and order as entities, with null elements kept as
                // null.
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
