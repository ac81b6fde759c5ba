/*
 * Answers two version-2 GET requests about panel languages: the languages a panel supports and the
 * panel's current language setting. Both follow the same path: the operator-level check, then
 * loading the panel by GUID, then a PIFHelper call whose result is returned as a 200 body.
 * Forbidden or error results from the check are returned as they are. Any exception is logged with
 * the panel details known so far and returned as a 400 with the exception message.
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
    public class LanguagesController : BaseRPSApiController
    {
        /// <summary>
        /// Get all supported language.
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <returns></returns>
        [HttpGet]
        [Route("panels/{guid}/languages/options")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(LanguageSupportedResponseModel))]
        public async Task<IHttpActionResult> GetSupportedLanguagesAsync(string guid)
        {
            // Kept outside the try so the error log can include the panel name, account and type
            // once loaded.
            PanelDTO panel = null;
            try
            {
                // The access-control level is required even for these reads; too low a level
                // returns 403 via CheckRequest.
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.operationAccessControl);
                if (checkResult is OkNegotiatedContentResult<MessageInfoModel>)
                {
                    panel = await GetPanelDTOAsync(guid);
                    var helper = new PIFHelper();
                    var languages = await helper.GetAllSupportedLanguageAsync(GetUserName(), panel);
                    return HandleResult(ResultType.success, ErrorCode.none, languages);
                }
                else
                {
                    return checkResult;
                }
            }
            catch (Exception ex)
            {
                // An RPSApiException keeps its code, e.g. notSupportPanel when the panel type is
                // outside 63 to 82; other exceptions become sysInternalError.
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), guid);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }

        /// <summary>
        /// Get panel language setting
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <returns></returns>
        [HttpGet]
        [Route("panels/{guid}/languages")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(LanguageSettingResponseModel))]
        public async Task<IHttpActionResult> GetPanelLanguageSettingAsync(string guid)
        {
            PanelDTO panel = null;
            try
            {
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.operationAccessControl);
                if (checkResult is OkNegotiatedContentResult<MessageInfoModel>)
                {
                    panel = await GetPanelDTOAsync(guid);
                    var helper = new PIFHelper();
                    // Same flow as the options route, but asks PIFHelper for the setting in use
                    // rather than the supported list.
                    var languages = await helper.GetLanguageSettingAsync(GetUserName(), panel);
                    return HandleResult(ResultType.success, ErrorCode.none, languages);
                }
                else
                {
                    return checkResult;
                }
            }
            catch (Exception ex)
            {
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), guid);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }
    }
}
