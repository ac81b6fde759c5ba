/*
 * Reads and changes a panel's automation-device settings over the version-2 API. Both actions pass
 * the operator-level check, load the panel by GUID and then work through PIFHelper. The GET
 * returns the panel's automation info directly. The PUT validates the requested device against the
 * panel, then adds it as a setAutomationDevice task through TaskHelper in CreateTaskAsync.
 * NotSupportedException maps to contollerNotSupport, and other exceptions map to their
 * RPSApiException code or sysInternalError; each error is logged and returned as a 400.
 */
using BasePanel;
using BasePanel.PanelAbstractions;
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
    public class AutomationController : BaseRPSApiController
    {
        /// <summary>
        /// Get automation device setting information from panel.
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <returns></returns>
        [HttpGet]
        [Route("panels/{guid}/automation")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PanelAutomation))]
        public async Task<IHttpActionResult> GetAutomationInfo(string guid)
        {
            PanelDTO panel = null;
            try
            {
                // Only a success from CheckRequest is an
                // OkNegotiatedContentResult<MessageInfoModel>; forbidden and error results are
                // returned unchanged below.
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.operationAccessControl);
                if (checkResult is OkNegotiatedContentResult<MessageInfoModel>)
                {
                    panel = await GetPanelDTOAsync(guid);
                    var helper = new PIFHelper();
                    var panelAutomation = await helper.GetAutomationInfoAsync(GetUserName(), panel);

                    return HandleResult(ResultType.success, ErrorCode.none, panelAutomation);
                }
                else
                {
                    return checkResult;
                }
            }
            catch (NotSupportedException nex)
            {
                // Caught before the general handler; the response carries the contollerNotSupport
                // code and its attribute message rather than the exception text.
                var args = new ErrorEventArgs(nex, GetActivityModel(ErrorCode.contollerNotSupport, panel), guid);
                Logger.Error(nex, args.Message);
                return HandleResult(ResultType.error, ErrorCode.contollerNotSupport);
            }
            catch (Exception ex)
            {
                // Maps known API errors, such as notSupportPanel from GetPanelDTOAsync, to their
                // own code.
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), guid);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }

        /// <summary>
        /// Set up automation device.
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <param name="model">Automation script info</param>
        /// <param name="update">Operation mode to update note from desktop</param>
        /// <returns></returns>
        [HttpPut]
        [Route("panels/{guid}/automation")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AutomationInfoModel))]
        public async Task<IHttpActionResult> SetAutomationDeviceAsync(string guid, [FromBody]AutomationInfoModel model, [FromUri]OperationMode update = OperationMode.background)
        {
            PanelDTO panel = null;
            Logger.Debug("Received request to setup automation device for panel {Guid}", guid);
            try
            {
                // Checked before the permission check, so an Unknown device yields
                // automationDeviceNotSupport even for operators below the required level. A null
                // body or null AutomationDevice throws here and ends as sysInternalError.
                if (model.AutomationDevice.AutomationDevice == AutomationDevice.Unknown)
                {
                    throw new RPSApiException("Unsupported automation device setting", ErrorCode.automationDeviceNotSupport);
                }
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.operationAccessControl);
                if (checkResult is OkNegotiatedContentResult<MessageInfoModel>)
                {
                    panel = await GetPanelDTOAsync(guid);
                    var operatorId = GetUserName();
                    var operatorGuid = GetUserGuid();
                    var helper = new PIFHelper();
                    // Fetched once and passed to the validation below.
                    var stPanel = await helper.GetSTPanelAsync(operatorId, panel, false, "");
                    // A failed validation throws InvalidOperationException, which is not an
                    // RPSApiException, so the caller gets sysInternalError with this message.
                    if (!await helper.ValidateAutomationInfoAsync(operatorId, panel, model.AutomationDevice, stPanel))
                    {
                        throw new InvalidOperationException("Automation device and passcode validation failed, please check the data");
                    }
                    // The task takes the requested priority and operation mode; the update query
                    // value defaults to background when omitted.
                    return await CreateTaskAsync(operatorId, operatorGuid, panel, model.AutomationDevice, stPanel, model.Priority, update);
                }
                else
                {
                    return checkResult;
                }
            }
            catch (NotSupportedException nex)
            {
                var args = new ErrorEventArgs(nex, GetActivityModel(ErrorCode.contollerNotSupport, panel), guid);
                Logger.Error(nex, args.Message);
                return HandleResult(ResultType.error, ErrorCode.contollerNotSupport);
            }
            catch (Exception ex)
            {
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), guid);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }

        /// <summary>
        /// Builds the task from the requested automation settings and turns the status returned on
        /// adding it into the response. Only the response building sits inside the try, so an
        /// exception from creating or adding the task reaches the caller's catch instead.
        /// </summary>
        private async Task<IHttpActionResult> CreateTaskAsync(string operatorId, string operatorGUID, PanelDTO panel, PanelAutomation panelAutomation, STBasePanel basePanel, PriorityType priority, OperationMode update)
        {
            var task = TaskHelper.CreateTask<RPSTaskModel>(operatorId, operatorGUID, panel, panelAutomation, priority, update, TaskType.setAutomationDevice);
            var status = await TaskHelper.AddTaskAsync(task);

            try
            {
                // waitting and created count as accepted and return 200 with the status; any other
                // action returns 400 using the code in status.Status.StatusCode.
                if (status.Action == ActionType.waitting || status.Action == ActionType.created)
                {
                    return HandleResult(ResultType.success, ErrorCode.none, status);
                }
                else
                {
                    return HandleResult(ResultType.error, status.Status.StatusCode, status);
                }
            }
            catch (NotSupportedException kex)
            {
                // panel.GUID serves as the log identifier because the route guid isn't passed to
                // this method.
                var args = new ErrorEventArgs(kex, GetActivityModel(ErrorCode.contollerNotSupport, panel), panel.GUID);
                Logger.Error(kex, args.Message);
                return HandleResult(ResultType.error, ErrorCode.contollerNotSupport);
            }
            catch (Exception ex)
            {
                var code = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.sysInternalError;
                var args = new ErrorEventArgs(ex, GetActivityModel(code, panel), panel.GUID);
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, code, ex.Message);
            }
        }
    }
}
