/*
 * Returns the user groups of one panel, on API version 2 only. The action runs CheckRequest and
 * returns its result unless it is an OkNegotiatedContentResult<MessageInfoModel>. It then resolves
 * the panel from the route GUID with GetPanelDTOAsync and asks a new PIFHelper for that panel's
 * groups under the current user name.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Models = Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using Swashbuckle.Examples;
using Swashbuckle.Swagger.Annotations;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class UserGroupsController : BaseRPSApiController
    {
        /// <summary>
        /// To get all user groups
        /// </summary>
        [HttpGet]
        [Route("panels/{guid}/userGroups")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UserGroupResponseModel))]
        public async Task<IHttpActionResult> GetUserGroupsAsync(string guid)
        {
            // Declared outside the try so the catch can attach it to the activity record. It is
            // still null if the failure came before or during the panel lookup.
            RPSDatabase.BLL.DTO.PanelDTO panel = null;
            try
            {
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                panel = await GetPanelDTOAsync(guid);
                var userGroups = await new PIFHelper().GetAllUserGroupsAsync(GetUserName(), panel, null);
                return HandleResult(Models.ResultType.OK, ErrorCode.OK, userGroups);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode, panel), guid);
                Logger.Error(ex, errorEventArgs.Message);
                // Every exception returns its message with ClientError. The code comes from
                // RPSApiException.Error or defaults to InternalServerError.
                return HandleResult(Models.ResultType.ClientError, errorCode, ex.Message, null);
            }
        }
    }
}
