/*
 * Moves an operator's proxy credential settings between EF.OperatorProxyCredentials and
 * OperatorProxyCredentialsDTO. The single-object converters copy the five fields, and the list
 * converters map each element through them. Null in gives null out at every level.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class OperatorProxyCredentialsAssembler
    {
        public static EF.OperatorProxyCredentials ToEntity(this OperatorProxyCredentialsDTO dto)
        {
            if (dto != null)
            {
                // No field is validated or transformed, so OperatorGUID, UseDefault, User,
                // Password and Domain arrive exactly as the DTO held them, empty or null values
                // included.
                return new EF.OperatorProxyCredentials
                {
                    OperatorGUID = dto.OperatorGUID,
                    UseDefault = dto.UseDefault,
                    User = dto.User,
                    Password = dto.Password,
                    Domain = dto.Domain
                };
            }

            return null;
        }

        public static OperatorProxyCredentialsDTO ToDTO(this EF.OperatorProxyCredentials entity)
        {
            if (entity != null)
            {
                return new OperatorProxyCredentialsDTO
                {
                    OperatorGUID = entity.OperatorGUID,
                    UseDefault = entity.UseDefault,
                    User = entity.User,
                    Password = entity.Password,
                    Domain = entity.Domain
                };
            }

            return null;
        }

        public static List<EF.OperatorProxyCredentials> ToEntities(this IEnumerable<OperatorProxyCredentialsDTO> dtos)
        {
            if (dtos != null)
            {
                // The resulting list has one entry per input element, in the same order, and a
                // null element stays null.
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<OperatorProxyCredentialsDTO> ToDTOs(this IEnumerable<EF.OperatorProxyCredentials> entities)
        {
            if (entities != null)
            {
                return entities.Select(e => e.ToDTO()).ToList();
            }

            // A null sequence comes back as null rather than an empty list, so callers must check
            // the result before iterating.
            return null;
        }
    }
}
