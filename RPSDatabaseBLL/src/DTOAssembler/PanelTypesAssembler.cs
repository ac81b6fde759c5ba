/*
 * Maps panel type records between PanelTypes and PanelTypesDTO, carrying nineteen properties
 * across unchanged. These include names, definitions, file and library references, the area count
 * and the cellular and cloud support flags. The single-object methods do the copying, and
 * ToEntities and ToDTOs run them over every element of a sequence and collect the results into a
 * new list.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class PanelTypesAssembler
    {
        public static PanelTypes ToEntity(this PanelTypesDTO dto)
        {
            if (dto == null)
                return null;

            // No field is validated or transformed, so values such as NoOfAreas or CellularCount
            // arrive exactly as the DTO holds them.
            return new PanelTypes
            {
                PanelTypeID = dto.PanelTypeID,
                ManID = dto.ManID,
                Name = dto.Name,
                PifID = dto.PifID,
                Description = dto.Description,
                PegDefinition = dto.PegDefinition,
                PifDefinition = dto.PifDefinition,
                PIFDataFile = dto.PIFDataFile,
                ProductID = dto.ProductID,
                CommDLL = dto.CommDLL,
                ReportDLL = dto.ReportDLL,
                HistoryDLL = dto.HistoryDLL,
                HelpFile = dto.HelpFile,
                PanelSource = dto.PanelSource,
                NoOfAreas = dto.NoOfAreas,
                GroupID = dto.GroupID,
                IsCellularSupported = dto.IsCellularSupported,
                CellularCount = dto.CellularCount,
                IsCloudSupported = dto.IsCloudSupported
            };
        }

        /// <summary>
        /// Any property left out of this initializer keeps its default value on the DTO, so this
        /// list has to stay in step with ToEntity above.
        /// </summary>
        public static PanelTypesDTO ToDTO(this PanelTypes entity)
        {
            if (entity == null)
                return null;

            return new PanelTypesDTO
            {
                PanelTypeID = entity.PanelTypeID,
                ManID = entity.ManID,
                Name = entity.Name,
                PifID = entity.PifID,
                Description = entity.Description,
                PegDefinition = entity.PegDefinition,
                PifDefinition = entity.PifDefinition,
                PIFDataFile = entity.PIFDataFile,
                ProductID = entity.ProductID,
                CommDLL = entity.CommDLL,
                ReportDLL = entity.ReportDLL,
                HistoryDLL = entity.HistoryDLL,
                HelpFile = entity.HelpFile,
                PanelSource = entity.PanelSource,
                NoOfAreas = entity.NoOfAreas,
                GroupID = entity.GroupID,
                IsCellularSupported = entity.IsCellularSupported,
                CellularCount = entity.CellularCount,
                IsCloudSupported = entity.IsCloudSupported
            };
        }

        public static List<PanelTypes> ToEntities(this IEnumerable<PanelTypesDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// A null sequence gives null; an empty one gives an empty list.
        /// </summary>
        public static List<PanelTypesDTO> ToDTOs(this IEnumerable<PanelTypes> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
