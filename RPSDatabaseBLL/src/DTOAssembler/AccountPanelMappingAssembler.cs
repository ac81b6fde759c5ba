/*
 * Converts between account-to-panel mapping DTOs and their entities through extension methods,
 * copying the same seven properties in each direction. Each single-object method builds a new
 * object and returns null for a null input. The list methods apply those single-object methods to
 * each element and return a new List, or null for a null sequence.
 */
using System.Collections.Generic;
using System.Linq;
using RPSDatabase.BLL.DTO;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class AccountPanelMappingAssembler
    {
        #region AccountPanelMapping
        /// <summary>
        /// Builds a new entity from the DTO's seven values. No other entity property is set here.
        /// </summary>
        public static AccountPanelMapping ToEntity(this AccountPanelMappingDTO dto)
        {
            if (dto == null)
                return null;

            return new AccountPanelMapping()
            {
                AccountGUID = dto.AccountGUID,
                PanelID     = dto.PanelID,
                RSCToken = dto.RSCToken,
                IsRegistered = dto.IsRegistered,
                IsConnected = dto.IsConnected,
                LicenseExpiration = dto.LicenseExpiration,
                LastStatusDateTime = dto.LastStatusDateTime
            };
        }

        /// <summary>
        /// Builds a new DTO from the entity's seven values. Other entity members are not carried
        /// over.
        /// </summary>
        public static AccountPanelMappingDTO ToDTO(this AccountPanelMapping entity)
        {
            if (entity == null)
                return null;

            return new AccountPanelMappingDTO()
            {
                AccountGUID = entity.AccountGUID,
                PanelID = entity.PanelID,
                RSCToken = entity.RSCToken,
                IsRegistered = entity.IsRegistered,
                IsConnected = entity.IsConnected,
                LicenseExpiration = entity.LicenseExpiration,
                LastStatusDateTime = entity.LastStatusDateTime
            };
        }

        public static List<AccountPanelMapping> ToEntities(this IEnumerable<AccountPanelMappingDTO> dtos)
        {
            if (dtos == null)
                return null;

            // A null element in the sequence becomes a null entry in the result, because ToEntity
            // returns null for null. The result has the same count and order as the input.
            return dtos.Select(e => e.ToEntity()).ToList();
        }

        public static List<AccountPanelMappingDTO> ToDTOs(this IEnumerable<AccountPanelMapping> entities)
        {
            if (entities == null)
                return null;

            // The list is built at once by ToList, so the source sequence is enumerated one time
            // during this call.
            return entities.Select(e => e.ToDTO()).ToList();
        }
        #endregion
    }
}
