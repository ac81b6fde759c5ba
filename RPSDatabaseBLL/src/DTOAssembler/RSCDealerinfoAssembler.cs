/*
 * Converts dealer information records between EF.RSCDealerinfo and RSCDealerinfoDTO. The
 * single-object converters copy eight properties: ID, Name, Phone, Address, Email, WebSite,
 * ContactName and LogoByteArray. The list converters run each element through them and collect the
 * results. A null object or sequence comes back as null.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class RSCDealerinfoAssembler
    {
        public static EF.RSCDealerinfo ToEntity(this RSCDealerinfoDTO dto)
        {
            if (dto != null)
            {
                // Email, WebSite and Phone are copied verbatim without any format checks, so an
                // empty or null value passes straight through.
                return new EF.RSCDealerinfo
                {
                    ID = dto.ID,
                    Name = dto.Name,
                    Phone = dto.Phone,
                    Address = dto.Address,
                    Email = dto.Email,
                    WebSite = dto.WebSite,
                    ContactName = dto.ContactName,
                    LogoByteArray = dto.LogoByteArray
                };
            }

            return null;
        }

        public static RSCDealerinfoDTO ToDTO(this EF.RSCDealerinfo entity)
        {
            if (entity != null)
            {
                return new RSCDealerinfoDTO
                {
                    ID = entity.ID,
                    Name = entity.Name,
                    Phone = entity.Phone,
                    Address = entity.Address,
                    Email = entity.Email,
                    WebSite = entity.WebSite,
                    ContactName = entity.ContactName,
                    LogoByteArray = entity.LogoByteArray
                };
            }

            return null;
        }

        public static List<EF.RSCDealerinfo> ToEntities(this IEnumerable<RSCDealerinfoDTO> dtos)
        {
            if (dtos != null)
            {
                // The list is evaluated immediately by ToList. An empty input gives an empty list,
                // while a null input skips this branch and returns null.
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<RSCDealerinfoDTO> ToDTOs(this IEnumerable<EF.RSCDealerinfo> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
