/*
 * Copies panel cellular settings field by field between PanelCellularData and
 * PanelCellularDataDTO, with list versions that apply the single-item mapping to each element.
 * Both directions assign the same twelve properties, so a property added to one type must be added
 * to both initializers or it keeps its default value.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class PanelCellularDataAssembler
    {
        /// <summary>
        /// A null DTO yields null rather than an empty entity, so callers must check the result.
        /// </summary>
        public static PanelCellularData ToEntity(this PanelCellularDataDTO dto)
        {
            if (dto == null)
                return null;

            return new PanelCellularData
            {
                PanelCellularID = dto.PanelCellularID,
                MEID = dto.MEID,
                PhoneNumber = dto.PhoneNumber,
                IPAddress = dto.IPAddress,
                Port = dto.Port,
                UseVPN = dto.UseVPN,
                DataPlanID = dto.DataPlanID,
                DataPlanName = dto.DataPlanName,
                SimpleName = dto.SimpleName,
                DataPlanMax = dto.DataPlanMax,
                SMSMax = dto.SMSMax,
                Description = dto.Description
            };
        }

        public static PanelCellularDataDTO ToDTO(this PanelCellularData entity)
        {
            if (entity == null)
                return null;

            return new PanelCellularDataDTO
            {
                PanelCellularID = entity.PanelCellularID,
                MEID = entity.MEID,
                PhoneNumber = entity.PhoneNumber,
                IPAddress = entity.IPAddress,
                Port = entity.Port,
                UseVPN = entity.UseVPN,
                DataPlanID = entity.DataPlanID,
                DataPlanName = entity.DataPlanName,
                SimpleName = entity.SimpleName,
                DataPlanMax = entity.DataPlanMax,
                SMSMax = entity.SMSMax,
                Description = entity.Description
            };
        }

        /// <summary>
        /// Select is lazy but ToList forces it here, so the input is enumerated once and the
        /// returned list is a new list; a null element maps to a null entry, and an empty input
        /// gives an empty list.
        /// </summary>
        public static List<PanelCellularData> ToEntities(this IEnumerable<PanelCellularDataDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<PanelCellularDataDTO> ToDTOs(this IEnumerable<PanelCellularData> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
