/*
 * Swagger operation filter that adds an "oauth2" security requirement with no scopes to each API
 * operation whose action carries RPSAuthorize, and leaves every other operation unchanged.
 */
using Swashbuckle.Swagger;
using System.Linq;
using System.Web.Http.Description;
using System.Collections.Generic;
using Ixdalin.RPS.APIHttpServer.Controllers;

namespace Ixdalin.RPS.APIHttpServer
{
    public class AssignOAuth2SecurityRequirements : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            // If the action doesn't have `RPSAuthorize`, skip it.
            if (!apiDescription.ActionDescriptor.GetCustomAttributes<RPSAuthorize>().Any())
            {
                return;
            }
                

            // The list may still be null here; it is created only in that case, and Add appends to
            // it, so requirements already present are kept.
            if (operation.security == null)
            {
                operation.security = new List<IDictionary<string, IEnumerable<string>>>();
            }
             
            var oAuthRequirements = new Dictionary<string, IEnumerable<string>>
            {
               { "oauth2", Enumerable.Empty<string>() }
            };   
         
            operation.security.Add(oAuthRequirements);
        }
    }
}
