/*
 * Maps time window records between TimeWindow and TimeWindowDTO, copying identifiers, names, start
 * and stop times, type, status and day of week verbatim. The single-item mapping is also extended
 * to whole sequences.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class TimeWindowAssembler
    {
        public static TimeWindow ToEntity(this TimeWindowDTO dto)
        {
            if (dto == null)
                return null;

            // Values are copied without range or ordering checks, so StartTime, StopTime and
            // DayOfWeek reach the entity exactly as the DTO holds them.
            return new TimeWindow
            {
                GUID = dto.GUID,
                ID = dto.ID,
                Name = dto.Name,
                Description = dto.Description,
                StartTime = dto.StartTime,
                StopTime = dto.StopTime,
                Type = dto.Type,
                Status = dto.Status,
                DayOfWeek = dto.DayOfWeek
            };
        }

        public static TimeWindowDTO ToDTO(this TimeWindow entity)
        {
            if (entity == null)
                return null;

            return new TimeWindowDTO
            {
                GUID = entity.GUID,
                ID = entity.ID,
                Name = entity.Name,
                Description = entity.Description,
                StartTime = entity.StartTime,
                StopTime = entity.StopTime,
                Type = entity.Type,
                Status = entity.Status,
                DayOfWeek = entity.DayOfWeek
            };
        }

        /// <summary>
        /// Null input gives null; each element is converted by ToEntity, and the list is built in
        /// one pass by ToList.
        /// </summary>
        public static List<TimeWindow> ToEntities(this IEnumerable<TimeWindowDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<TimeWindowDTO> ToDTOs(this IEnumerable<TimeWindow> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
