/*
 * Converts between the DAT entity and DATDTO in both directions, for single objects or whole
 * sequences. The entity holds its data as text and the DTO holds it as a byte array, and code page
 * 1252 is used for the conversion each way. The list methods call the single-item methods on each
 * element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class DATAssembler
    {
        public static DAT ToEntity(this DATDTO dto)
        {
            if (dto == null)
                return null;

            return new DAT
            {
                GUID = dto.GUID,
                data = Encoding.GetEncoding(1252).GetString(dto.data)
            };
        }

        public static DATDTO ToDTO(this DAT entity)
        {
            if (entity == null)
                return null;

            return new DATDTO
            {
                GUID = entity.GUID,
                data = Encoding.GetEncoding(1252).GetBytes(entity.data)
            };
        }

        public static List<DAT> ToEntities(this IEnumerable<DATDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<DATDTO> ToDTOs(this IEnumerable<DAT> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
