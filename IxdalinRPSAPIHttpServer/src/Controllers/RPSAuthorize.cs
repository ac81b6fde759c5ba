/*
 * Replaces the response that Web API's authorization filter sends when a request to an action
 * marked with this attribute isn't authorized. The response is always a 401 with a JSON
 * MessageInfoModel body. Its code tells a failed database connection apart from an expired or
 * missing token.
 */
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using NLog;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Security.Principal;
using System.Web.Http;
using System.Web.Http.Controllers;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// Represents an attribute that is used to restrict access by callers to a method that has authorization check.
    /// </summary>
    public class RPSAuthorize:AuthorizeAttribute
    {
        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            MessageInfoModel msg = null;
            // The database check runs first, so while the database can't be reached callers see
            // cancelc4RequestConnectionTimeout instead of tokenExpired.
            if (!DBHelper.CheckDBConnection(_logger))
            {
                msg = new MessageInfoModel()
                {
                    ReturnCode = ErrorCode.cancelc4RequestConnectionTimeout,
                    ReturnMessage = _utilityHelper.Value.Reason(ErrorCode.cancelc4RequestConnectionTimeout),
                    ReturnObject = null
                };
            }
            else
            {
                _logger.Debug("Unauthorized access. May need to refresh token.");
                msg = new MessageInfoModel()
                {
                    ReturnCode = ErrorCode.tokenExpired,
                    ReturnMessage = _utilityHelper.Value.Reason(ErrorCode.tokenExpired),
                    ReturnObject = null
                };
            }
            // Setting Response short-circuits the request, so the action never runs; the JSON
            // formatter is used whatever the client's Accept header asks for.
            actionContext.Response = new HttpResponseMessage(HttpStatusCode.Unauthorized)
            {
                Content = new ObjectContent(typeof(MessageInfoModel), msg, new JsonMediaTypeFormatter())
            };
        }


        private readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Singleton for utilityHelper
        /// </summary>
        private System.Lazy<UtilityHelper> _utilityHelper = new System.Lazy<UtilityHelper>(() =>
        {
            return UtilityHelper.GetInstance();
        });

    }
}
