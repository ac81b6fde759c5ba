/*
 * Translates tSecurity rows, each a setting name paired with a minimum level, to and from
 * tSecurityDTO, and applies the same translation across sequences.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class tSecurityAssembler
    {
        public static tSecurity ToEntity(this tSecurityDTO dto)
        {
            if (dto == null)
                return null;

            // MinLevel is copied as given, with no range check.
            return new tSecurity
            {
                ID = dto.ID,
                SettingName = dto.SettingName,
                MinLevel = dto.MinLevel
            };
        }

        public static tSecurityDTO ToDTO(this tSecurity entity)
        {
            if (entity == null)
                return null;

            return new tSecurityDTO
            {
                ID = entity.ID,
                SettingName = entity.SettingName,
                MinLevel = entity.MinLevel
            };
        }

        public static List<tSecurity> ToEntities(this IEnumerable<tSecurityDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        /// <summary>
        /// Each entity goes through ToDTO; a null entity becomes a null entry and a null sequence
        /// returns null.
        /// </summary>
        public static List<tSecurityDTO> ToDTOs(this IEnumerable<tSecurity> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
