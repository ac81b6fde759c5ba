/*
 * Serves a GET endpoint that returns activity log entries filtered by panel, operator and date
 * range, with optional paging. The public action delegates to a private worker and turns any
 * exception that escapes it into a detailed internal-server-error result. The worker first runs
 * CheckRequest for the read-activity operation, then builds an ActivityQuery, awaits RPSActivity,
 * pages the returned list in memory and wraps it with GetReturnInfo. Failures inside the worker
 * are logged together with the serialized query and answered with a brief error.
 */
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [ApiVersion("1")]
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class ActivitiesController : BaseRPSApiController
    {
        public ActivitiesController()
        {
        }

        #region Loging

        /// <summary>
        /// Get panel logs
        /// </summary>
        [Route("activities")]
        [HttpGet]
        [RPSAuthorize()]
        [SwaggerResponse(HttpStatusCode.OK, type: typeof(ActivityResponseModel))]
        public async Task<IHttpActionResult> GetActivitiesAsync([FromUri] string panelGUID = null,
            [FromUri] string panelName = null,
            [FromUri] string operatorUser = null,
            [FromUri] DateTime? startDate = null,
            [FromUri] DateTime? endDate = null,
            [FromUri] int? pageSize = null,
            [FromUri] int? currentPage = null)
        {
            // The worker catches its own exceptions, so this handler only sees ones raised while
            // that catch block runs; its reply joins message, inner exception text and stack trace
            // into one detail string.
            try
            {
                return await GetActivities(panelGUID, panelName, operatorUser, startDate, endDate, pageSize, currentPage);
            }
            catch (Exception exc)
            {
                return HandleResult(ResultType.Detail, ErrorCode.InternalServerError,
                    exc.Message + (exc.InnerException != null ? exc.InnerException.ToString() : null) + exc.StackTrace);
            }
        }
        /// <summary>
        /// Get panel logs Internal
        /// </summary>
        private async Task<IHttpActionResult> GetActivities([FromUri] string panelGUID = null,
            [FromUri] string panelName = null,
            [FromUri] string operatorUser = null,
            [FromUri] DateTime? startDate = null,
            [FromUri] DateTime? endDate = null,
            [FromUri] int? pageSize = null,
            [FromUri] int? currentPage = null)
        {
            PanelDTO panel = null;
            ActivityQuery model = null;
            // The query is declared outside the try so the catch can serialize it; if CheckRequest
            // throws first, the query is still null and logs as "null".
            try
            {
                IHttpActionResult httpResponse = CheckRequest(
                    OperationType.ReadActivity);
                // CheckRequest signals success by returning an OkNegotiatedContentResult of
                // MessageInfoModel; any other result type is an error response and is passed back
                // unchanged.
                if (!(httpResponse is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return httpResponse;
                }
                model = new ActivityQuery()
                {
                    panelGUID = panelGUID,
                    panelName = panelName,
                    operatorUser = operatorUser,
                    startDate = startDate,
                    endDate = endDate,
                    pageSize = pageSize,
                    page = currentPage
                };
                // The full query, including the page fields, goes to the service; the list it
                // returns is then cut in memory below.
                var result = await RPSActivity.GetActivitiesAsync(model);
                // CheckPageSize may replace the requested size; when it yields null, paging is
                // skipped and the whole list is returned.
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    // Pages are zero-based and a missing page counts as page 0: with currentPage 2
                    // and pageSize 10, items 0 to 19 are skipped and items 20 to 29 are kept.
                    result = result.Skip((currentPage.HasValue ? currentPage.Value : 0) * pageSize.GetValueOrDefault(0)).Take(pageSize.GetValueOrDefault(0)).ToList();
                }
                return Ok(GetReturnInfo(ErrorCode.NoError, result));
            }
            catch (Exception ex)
            {
                string exc = JsonConvert.SerializeObject(model);
                // Only an RPSApiException keeps its own error code and message; any other
                // exception becomes InternalServerError with no message, so its details reach only
                // the log.
                ErrorCode errorCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;
                string msg = ex is RPSApiException ? ex.Message : null;
                // The panel variable is never assigned in this method, so it is still null when
                // the activity model is built here.
                ErrorEventArgs er = new ErrorEventArgs(ex, GetActivityModel(errorCode, panel), exc);
                Logger.Error(ex, er.Message);
                return HandleResult(ResultType.Brief, errorCode, msg);
            }
        }
        #endregion
    }
}
