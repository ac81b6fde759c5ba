/*
 * Serves a GET endpoint that returns the authority levels read from one panel. The operator's
 * authority level is checked first. Only a success result lets the action load the panel by GUID
 * and ask PIFHelper for the levels; a forbidden or error result is returned as is. Any exception,
 * including a missing or unsupported panel, becomes a 400 response that carries the exception
 * message.
 */
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class AuthorityLevelController : BaseRPSApiController
    {
        /// <summary>
        /// Get the authority level information from panel
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <returns></returns>
        [HttpGet]
        [Route("panels/{guid}/authorityLevels")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AuthorityLevelsResponseModel))]
        public async Task<IHttpActionResult> GetAuthorityLevelsInfoAsync(string guid)
        {
            // Declared before the try so the catch can log panel details; it stays null if the
            // panel never loaded.
            PanelDTO panel = null;
            try
            {
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.operationAccessControl);
                if (checkResult is OkNegotiatedContentResult<MessageInfoModel>)
                {
                    panel = await GetPanelDTOAsync(guid);
                    var helper = new PIFHelper();
                    var authorities = await helper.GetAllAuthorityLevelsAsync(GetUserName(), panel);
                    return HandleResult(ResultType.success, ErrorCode.none, authorities);
                }
                else
                {
                    return checkResult;
                }
            }
            catch (Exception ex)
            {
                // An RPSApiException carries its own code, e.g. panelNotExisted for an unknown
                // GUID; anything else maps to sysInternalError.
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), guid);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }
    }
}
