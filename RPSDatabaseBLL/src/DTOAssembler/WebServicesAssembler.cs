/*
 * Maps web service entries between WebServices and WebServicesDTO, copying ID, name, URL, port and
 * default URL as they are. Sequences are converted by applying the per-item methods.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class WebServicesAssembler
    {
        public static WebServices ToEntity(this WebServicesDTO dto)
        {
            if (dto == null)
                return null;

            // URL and Port stay separate, and neither is parsed or combined with the other here.
            return new WebServices
            {
                ID = dto.ID,
                Name = dto.Name,
                URL = dto.URL,
                Port = dto.Port,
                DefaultURL = dto.DefaultURL
            };
        }

        public static WebServicesDTO ToDTO(this WebServices entity)
        {
            if (entity == null)
                return null;

            return new WebServicesDTO
            {
                ID = entity.ID,
                Name = entity.Name,
                URL = entity.URL,
                Port = entity.Port,
                DefaultURL = entity.DefaultURL
            };
        }

        public static List<WebServices> ToEntities(this IEnumerable<WebServicesDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// ToList evaluates the query once and returns a new list; a null input returns null.
        /// </summary>
        public static List<WebServicesDTO> ToDTOs(this IEnumerable<WebServices> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
