/*
 * Converts tPnlActs rows, which tie a panel ID and panel GUID to an account ID and area number, to
 * and from tPnlActsDTO. Sequence versions map each element.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class tPnlActsAssembler
    {
        public static tPnlActs ToEntity(this tPnlActsDTO dto)
        {
            if (dto == null)
                return null;

            // PanelID and PanelGUID are copied independently, so nothing here keeps the two
            // consistent with each other.
            return new tPnlActs
            {
                PanelID = dto.PanelID,
                AccountID = dto.AccountID,
                AreaNumber = dto.AreaNumber,
                PanelGUID = dto.PanelGUID
            };
        }

        public static tPnlActsDTO ToDTO(this tPnlActs entity)
        {
            if (entity == null)
                return null;

            return new tPnlActsDTO
            {
                PanelID = entity.PanelID,
                AccountID = entity.AccountID,
                AreaNumber = entity.AreaNumber,
                PanelGUID = entity.PanelGUID
            };
        }

        /// <summary>
        /// Null input returns null; an empty sequence returns an empty list.
        /// </summary>
        public static List<tPnlActs> ToEntities(this IEnumerable<tPnlActsDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<tPnlActsDTO> ToDTOs(this IEnumerable<tPnlActs> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
