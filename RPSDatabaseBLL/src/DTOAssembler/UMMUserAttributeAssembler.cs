/*
 * Copies per-user attributes between UMMUserAttribute and UMMUserAttributeDTO: the passcode, the
 * site code, and the card and key data with their types. Whole sequences are mapped through the
 * same two methods.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class UMMUserAttributeAssembler
    {
        public static UMMUserAttribute ToEntity(this UMMUserAttributeDTO dto)
        {
            if (dto == null)
                return null;

            // All seven values pass across unchanged; nothing here formats or validates them, so
            // any such handling belongs before or after this call.
            return new UMMUserAttribute
            {
                UserID = dto.UserID,
                Passcode = dto.Passcode,
                Sitecode = dto.Sitecode,
                Carddata = dto.Carddata,
                CardType = dto.CardType,
                Keydata = dto.Keydata,
                KeyType = dto.KeyType
            };
        }

        public static UMMUserAttributeDTO ToDTO(this UMMUserAttribute entity)
        {
            if (entity == null)
                return null;

            return new UMMUserAttributeDTO
            {
                UserID = entity.UserID,
                Passcode = entity.Passcode,
                Sitecode = entity.Sitecode,
                Carddata = entity.Carddata,
                CardType = entity.CardType,
                Keydata = entity.Keydata,
                KeyType = entity.KeyType
            };
        }

        /// <summary>
        /// A null sequence yields null; null elements become null entries because ToEntity returns
        /// null for them.
        /// </summary>
        public static List<UMMUserAttribute> ToEntities(this IEnumerable<UMMUserAttributeDTO> dtos)
        {
            if (dtos == null)
                return null;

            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<UMMUserAttributeDTO> ToDTOs(this IEnumerable<UMMUserAttribute> entities)
        {
            if (entities == null)
                return null;

            return entities.Select(e => e.ToDTO()).ToList();
        }
    }
}
