/*
 * Serves a panel's point profiles for API versions 1 and 2, either as a whole list with optional
 * paging or as one profile by number. Both actions share the same path. They check panel_read
 * permission, resolve the route GUID to a panel DTO and ask a fresh PIFHelper for data under the
 * calling user's name. They reply through HandleResult. Failures are logged with the panel and
 * request arguments and returned as Failed with the exception's error code.
 */
namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.Results;
    using Ixdalin.RPS.ServicesDef;
    using Ixdalin.RPS.ServicesDef.Models;
    using Ixdalin.RPS.APIHttpServer.ExampleModel;
    using BasePanel.PanelAbstractions;

    using RPSDatabase.BLL;
    using RPSDatabase.BLL.DTO;
    using Scheduler.Utilities;
    using Swashbuckle.Swagger.Annotations;
    using Microsoft.Web.Http;

    /// <summary>
    /// The version segment is bound by the apiVersion constraint, so these routes answer under both
    /// v1 and v2.
    /// </summary>
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    [ApiVersion("1")]
    [ApiVersion("2")]
    public class PointProfilesController : BaseRPSApiController
    {
        /// <summary>
        /// This code is for getting panel's all point profiles.
        /// </summary>
        /// <param name="guid">required. You need to get the panel guid.</param>
        /// <param name="currentPage">Optional</param>
        /// <param name="pageSize">Optional</param>
        /// <returns>PointProfilesGetResponseModel</returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointProfilesGetResponseModel))]
        [Route("panels/{guid}/pointProfiles")]
        [RPSAuthorize]
        public async Task<IHttpActionResult> GetPointProfileAsync(string guid, int? currentPage = null, int? pageSize = null)
        {
            // The panel stays null until the lookup succeeds, so a failure before then logs an
            // activity model built with a null panel.
            PanelDTO panel = null;
            try
            {
                // Any result other than OkNegotiatedContentResult<MessageInfoModel> is returned at
                // once, before the panel is read.
                var checkResult = this.CheckRequest(OperationType.panel_read);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                panel = await this.GetPanelDTOAsync(guid);

                // The full profile list is always fetched from the panel, and paging is applied
                // afterwards in memory.
                var respBody = await new PIFHelper().GetAllProfilesAsync(this.GetUserName(), panel, null);
                // When CheckPageSize leaves pageSize null, the branch below is skipped and the
                // whole list is returned.
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    // Pages are zero-based and a missing currentPage means page 0; for example
                    // currentPage 2 with pageSize 10 skips 20 and takes items 21 to 30, and a page
                    // past the end gives an empty list.
                    respBody = respBody.Skip((currentPage.HasValue ? currentPage.Value : 0) * pageSize.Value).Take(pageSize.Value).ToList();
                }
                return this.HandleResult(ResultType.Succeeded, ErrorCode.Success, respBody);
            }
            catch (Exception ex)
            {
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode, panel), guid);
                Logger.Error(ex, args.Message);
                // Like the single profile endpoint, this reply carries the exception message only
                // for RPSApiException.
                return this.HandleResult(ResultType.Failed, errCode, message, null);
            }
        }

        /// <summary>
        /// This code is for getting panel's target profile.
        /// </summary>
        /// <param name="guid">required. You need to get the panel guid.</param>
        /// <param name="profileIndex">required. The profile number which is plus 1 from the profile index field from the response of pointProfiles interface</param>
        /// <returns>PointProfileGetResponseModel</returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointProfileGetResponseModel))]
        [Route("panels/{guid}/pointProfiles/{profileIndex}")]
        [RPSAuthorize]
        public async Task<IHttpActionResult> GetPointProfileAsync(string guid, int profileIndex)
        {
            PanelDTO panel = null;
            try
            {
                var checkResult = this.CheckRequest(OperationType.panel_read);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                panel = await this.GetPanelDTOAsync(guid);

                // profileIndex is passed to PIFHelper unchanged, with no range check in this
                // action.
                var respBody = await new PIFHelper().GetProfileAsync(GetUserName(), panel, profileIndex, null);

                return this.HandleResult(ResultType.Succeeded, ErrorCode.Success, respBody);
            }
            catch (Exception ex)
            {
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                // Both the GUID and the requested profile number go into the error arguments, so
                // the log shows which profile failed.
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode, panel), guid, profileIndex);
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.Failed, errCode, message);
            }
        }
    }
}
