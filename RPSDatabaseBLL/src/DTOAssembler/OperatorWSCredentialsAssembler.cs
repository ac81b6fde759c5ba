/*
 * Converts an operator's web service credentials between EF.OperatorWSCredentials and
 * OperatorWSCredentialsDTO, field for field. ToEntities and ToDTOs reuse ToEntity and ToDTO on
 * each element and return a new list. Null is passed through as null.
 */
using RPSDatabase.BLL.DTO;
using System.Collections.Generic;
using System.Linq;

namespace RPSDatabase.BLL.DTOAssembler
{
    public static class OperatorWSCredentialsAssembler
    {
        public static EF.OperatorWSCredentials ToEntity(this OperatorWSCredentialsDTO dto)
        {
            if (dto != null)
            {
                // All five properties, WebServiceType included, are assigned without conversion,
                // so their types must match on both classes for this initializer to compile.
                return new EF.OperatorWSCredentials
                {
                    OperatorGUID = dto.OperatorGUID,
                    WSUserName = dto.WSUserName,
                    WSPassword = dto.WSPassword,
                    WSDealerdID = dto.WSDealerdID,
                    WebServiceType = dto.WebServiceType
                };
            }

            return null;
        }

        public static OperatorWSCredentialsDTO ToDTO(this EF.OperatorWSCredentials entity)
        {
            if (entity != null)
            {
                return new OperatorWSCredentialsDTO
                {
                    OperatorGUID = entity.OperatorGUID,
                    WSUserName = entity.WSUserName,
                    WSPassword = entity.WSPassword,
                    WSDealerdID = entity.WSDealerdID,
                    WebServiceType = entity.WebServiceType
                };
            }

            return null;
        }

        public static List<EF.OperatorWSCredentials> ToEntities(this IEnumerable<OperatorWSCredentialsDTO> dtos)
        {
            if (dtos != null)
            {
                return dtos.Select(e => e.ToEntity()).ToList();
            }

            return null;
        }

        public static List<OperatorWSCredentialsDTO> ToDTOs(this IEnumerable<EF.OperatorWSCredentials> entities)
        {
            if (entities != null)
            {
                // The list is built at call time by ToList, so later changes to the source
                // sequence do not affect it. An empty source gives an empty list.
                return entities.Select(e => e.ToDTO()).ToList();
            }

            return null;
        }
    }
}
