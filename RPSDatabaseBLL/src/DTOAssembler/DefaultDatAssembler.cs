/*
 * Maps DefaultDat entities to DefaultDatDTO objects and back. PANELTYPEID and PIFDATAFILE are
 * copied directly, while data is converted between a string and a byte array with code page 1252.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class DefaultDatAssembler
    {
        public static DefaultDat ToEntity(this DefaultDatDTO dto)
        {
            if (dto == null)
                return null;

            return new DefaultDat
            {
                PANELTYPEID = dto.PANELTYPEID,
                data = Encoding.GetEncoding(1252).GetString(dto.data),
                PIFDATAFILE = dto.PIFDATAFILE
            };
        }

        public static DefaultDatDTO ToDTO(this DefaultDat entity)
        {
            if (entity == null)
                return null;

            return new DefaultDatDTO
            {
                PANELTYPEID = entity.PANELTYPEID,
                data = Encoding.GetEncoding(1252).GetBytes(entity.data),
                PIFDATAFILE = entity.PIFDATAFILE
            };
        }

        public static List<DefaultDat> ToEntities(this IEnumerable<DefaultDatDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<DefaultDatDTO> ToDTOs(this IEnumerable<DefaultDat> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
