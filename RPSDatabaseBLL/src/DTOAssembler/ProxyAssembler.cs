/*
 * Maps proxy server settings between EF.Proxy and ProxyDTO. The single-object methods copy ID,
 * Name, UseProxy, URL and Port, and the list methods apply them to each element. Null at either
 * level maps to null.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class ProxyAssembler
    {
        public static EF.Proxy ToEntity(this ProxyDTO dto)
        {
            if (dto != null)
            {
                // No value is validated or combined: URL and Port go across separately and
                // unchanged, so an empty URL stays empty.
                return new EF.Proxy
                {
                    ID = dto.ID,
                    Name = dto.Name,
                    UseProxy = dto.UseProxy,
                    URL = dto.URL,
                    Port = dto.Port
                };
            }

            return null;
        }

        public static ProxyDTO ToDTO(this EF.Proxy entity)
        {
            if (entity != null)
            {
                return new ProxyDTO
                {
                    ID = entity.ID,
                    Name = entity.Name,
                    UseProxy = entity.UseProxy,
                    URL = entity.URL,
                    Port = entity.Port
                };
            }

            return null;
        }

        public static List<EF.Proxy> ToEntities(this IEnumerable<ProxyDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<ProxyDTO> ToDTOs(this IEnumerable<EF.Proxy> entities)
        {
            if (entities != null)
            {
                // Returns a fresh list on each call, with one DTO per entity in source order.
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
