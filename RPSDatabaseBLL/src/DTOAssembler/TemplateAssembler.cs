/*
 * Copies template records between Template and TemplateDTO one property at a time, with collection
 * helpers that map every element and return a new list. Seventeen fields pass through unchanged,
 * including the CreateDate and LastModified timestamps, which are neither set nor refreshed here.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class TemplateAssembler
    {
        /// <summary>
        /// Returns null for a null DTO; otherwise every Template is a fresh instance, and the
        /// Locked and Active flags are copied as given rather than enforced.
        /// </summary>
        public static Template ToEntity(this TemplateDTO dto)
        {
            if (dto == null)
                return null;

            return new Template
            {
                TemplateID = dto.TemplateID,
                Name = dto.Name,
                Description = dto.Description,
                Address = dto.Address,
                City = dto.City,
                State = dto.State,
                ZipCode = dto.ZipCode,
                CreateDate = dto.CreateDate,
                LastModified = dto.LastModified,
                Active = dto.Active,
                Notes = dto.Notes,
                DataPhone = dto.DataPhone,
                Contact = dto.Contact,
                Phone = dto.Phone,
                PanelType = dto.PanelType,
                PIFDataFile = dto.PIFDataFile,
                Locked = dto.Locked
            };
        }

        /// <summary>
        /// Same seventeen assignments as ToEntity in reverse; keep both initializers in step when a
        /// column is added.
        /// </summary>
        public static TemplateDTO ToDTO(this Template entity)
        {
            if (entity == null)
                return null;

            return new TemplateDTO
            {
                TemplateID = entity.TemplateID,
                Name = entity.Name,
                Description = entity.Description,
                Address = entity.Address,
                City = entity.City,
                State = entity.State,
                ZipCode = entity.ZipCode,
                CreateDate = entity.CreateDate,
                LastModified = entity.LastModified,
                Active = entity.Active,
                Notes = entity.Notes,
                DataPhone = entity.DataPhone,
                Contact = entity.Contact,
                Phone = entity.Phone,
                PanelType = entity.PanelType,
                PIFDataFile = entity.PIFDataFile,
                Locked = entity.Locked
            };
        }

        public static List<Template> ToEntities(this IEnumerable<TemplateDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// ToList runs the mapping immediately, so later changes to the source sequence do not
        /// alter the returned list's membership.
        /// </summary>
        public static List<TemplateDTO> ToDTOs(this IEnumerable<Template> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
