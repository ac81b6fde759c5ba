/*
 * Enables Swagger on the global Web API configuration as one "v1" API, runs
 * AssignOAuth2SecurityRequirements on each operation, and enables the Swagger UI with default
 * settings.
 */
using System;
using System.Reflection;
using System.Web.Http;
using Swashbuckle.Application;

namespace Ixdalin.RPS.APIHttpServer
{
    public class SwaggerConfig
    {
        public static void Register()
        {
            var thisAssembly = typeof(SwaggerConfig).Assembly;
            GlobalConfiguration.Configuration 
                .EnableSwagger(c => 
                    {  
                         c.SingleApiVersion("v1", "Ixdalin.RPS.APIHttpServer");  
                         c.OperationFilter<AssignOAuth2SecurityRequirements>();
                    })  
                .EnableSwaggerUi(c => { });
        }

        /// <summary>
        /// Builds the path of SwaggerUi.XML inside the bin folder under the application's base
        /// directory.
        /// </summary>
        private static string GetXmlCommentPath()
        {
            return String.Format(@"{0}\bin\SwaggerUi.XML", AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
