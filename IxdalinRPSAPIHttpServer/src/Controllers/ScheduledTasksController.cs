/*
 * Exposes the scheduler's tasks over HTTP: listing them with optional panel, action and paging
 * filters, reading one task by GUID, and changing a task's action. Each action first calls
 * CheckRequest and returns that result unless it is an
 * OkNegotiatedContentResult<MessageInfoModel>, then calls a scheduler service and wraps the
 * outcome with HandleResult. The list uses the _scheduler field set by the constructors, while the
 * single-task read and the update go through the inherited _SchedulerService.Value. The two reads
 * run their synchronous work on Task.Run, and the update runs directly on the request thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Models = Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using Swashbuckle.Examples;
using Swashbuckle.Swagger.Annotations;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// Versions 1 and 2 both map to these actions, so every route resolves under rpsapi/v1 and
    /// rpsapi/v2 alike.
    /// </summary>
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    [ApiVersion("1")]
    [ApiVersion("2")]
    public class ScheduledTasksController : BaseRPSApiController
    {
        /// <summary>
        /// Set once by a constructor and read only by GetAllTaskStatus.
        /// </summary>
        private ISchedulerWrapperService _scheduler;

        /// <summary>
        /// Builds its own SchedulerWrapperService, while the second constructor lets the caller
        /// supply the service instead.
        /// </summary>
        public ScheduledTasksController()
        {
            _scheduler = new SchedulerWrapperService();
        }

        public ScheduledTasksController(ISchedulerWrapperService scheduler)
        {
            _scheduler = scheduler;
        }
        /// <summary>
        /// Get all schedule tasks
        /// </summary>
        [HttpGet]
        [Route("scheduledTasks")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TasksGetResponseModel))]
        public async Task<IHttpActionResult> GetAllTaskStatusAsync(int? currentPage=null, int? pageSize=null, ActionType? actionType=null, string panelGuid="")
        {
            Logger.Debug("Received request to get all tasks status");
            try
            {
                // Exceptions from the worker surface here through await, but GetAllTaskStatus
                // catches its own, so this handler sees only what escapes that handler.
                return await Task.Run(() => { return GetAllTaskStatus(currentPage, pageSize, actionType, panelGuid); });

            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode),
                                                        currentPage, pageSize, actionType, panelGuid);
                Logger.Error(ex, errorEventArgs.Message);
                // The response always carries InternalServerError with the message, inner
                // exception and stack trace joined together; the computed errorCode only feeds the
                // activity record.
                return HandleResult(Models.ResultType.Error, ErrorCode.InternalServerError,
                                                                               ex.Message + ex.InnerException + ex.StackTrace, null);
            }
        }

        /// <summary>
        /// Filters in a fixed order (panel GUID, then action type, then paging), so a page is cut
        /// from the already filtered list. A failure comes back as ClientError with the exception's
        /// code and no message text.
        /// </summary>
        private IHttpActionResult GetAllTaskStatus(int? currentPage = null, int? pageSize = null, ActionType? actionType = null, string panelGuid = "")
        {

            // Empty DTO that is only handed to GetActivityModel if something fails; nothing fills
            // it.
            var panell = new RPSDatabase.BLL.DTO.PanelDTO();
            try
            {
                List<TaskStatusInfo> tasksList = new List<TaskStatusInfo>();
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                // Any other result from CheckRequest is returned as it is, ending the request
                // before the scheduler is queried.
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                tasksList.AddRange(_scheduler.GetTasksStatus());

                // A blank or whitespace panelGuid means no panel filter. Null entries drop out,
                // because their null PanelGUID never equals a non-blank GUID.
                if (!string.IsNullOrWhiteSpace(panelGuid))
                    tasksList = tasksList.Where(t => t?.PanelGUID == panelGuid).ToList();

                // Null entries drop out here too: t?.Action yields null, and null never equals a
                // non-null actionType.
                if (actionType != null && tasksList.Count() > 0)
                    tasksList = tasksList.Where(t => t?.Action == actionType).ToList();

                // CheckPageSize may adjust or clear pageSize, and a null result leaves the list
                // unpaged. Pages are zero-based: currentPage 2 with pageSize 10 skips 20 items and
                // returns items 21–30, and a null currentPage counts as page 0.
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                    tasksList = tasksList.Skip((currentPage == null ? 0 : (int)currentPage) * (int)pageSize).Take((int)pageSize).ToList();

                return HandleResult(Models.ResultType.OK, ErrorCode.OK, tasksList);

            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode, panell));
                Logger.Error(ex, errorEventArgs.Message);
                return HandleResult(Models.ResultType.ClientError, errorCode, null);
            }
        }

        /// <summary>
        /// Get specific schedule task
        /// </summary>
        [HttpGet]
        [Route("scheduledTasks/{guid}")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TaskGetResponseModel))]
        public async Task<IHttpActionResult> GetTaskStatusAsync(string guid)
        {
            Logger.Debug("Received request to get task status for task {Guid}.", guid);
            return await Task.Run(() => { return GetTaskStatus(guid); });
        }

        private IHttpActionResult GetTaskStatus(string guid)
        {
            // Stays null and is only passed to GetActivityModel in the catch.
            RPSDatabase.BLL.DTO.PanelDTO panel = null;
            try
            {
                TaskStatusInfo taskStatusInfo = null;
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                // Reads through _SchedulerService.Value, not _scheduler, so a scheduler passed to
                // the constructor plays no part in this lookup.
                taskStatusInfo = _SchedulerService.Value.GetTaskStatus(guid);

                return HandleResult(Models.ResultType.OK, ErrorCode.OK, taskStatusInfo);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;
                // An RPSApiException returns its own code and message and is not logged. Any other
                // exception is logged and answered with InternalServerError and an empty message.
                string exception = (ex is RPSApiException) ? ex.Message : "";

                if (!(ex is RPSApiException))
                {
                    var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(ErrorCode.InternalServerError, panel), guid);
                    Logger.Error(ex, errorEventArgs.Message);
                }

                return HandleResult(Models.ResultType.ClientError, errorCode, exception, null);
            }
        }

        /// <summary>
        /// Update specific schedule task
        /// </summary>
        [HttpPut]
        [Route("scheduledTasks/{guid}")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TaskPutResponseModel))]
        public IHttpActionResult UpdateTask(string guid, [FromBody] RPSTaskUpdate taskUpdate)
        {
            // Indented JSON of the body, used only for the debug log; it stays empty when no body
            // was bound.
            string jsonString = string.Empty;
            if (taskUpdate!=null)
            {
                jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(taskUpdate, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to get update status for task {Guid}:\n{jsonString}", guid, jsonString);

            try
            {
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                // A null body throws here on taskUpdate.TaskAction, and the catch turns that into
                // InternalServerError with an empty message.
                _SchedulerService.Value.UpdateTask(guid, taskUpdate.TaskAction);

                Logger.Debug("Finished handling request to get update status for task {Guid}", guid);
                return HandleResult(Models.ResultType.OK, ErrorCode.OK, null);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;
                string exception = (ex is RPSApiException) ? ex.Message : "";

                // Compact JSON of the body for the error record; Json.NET writes a null body as
                // the text null.
                string jsonTaskUpdate = Newtonsoft.Json.JsonConvert.SerializeObject(taskUpdate);

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode, null), jsonTaskUpdate);
                Logger.Error(ex, errorEventArgs.Message);
                return HandleResult(Models.ResultType.ClientError, errorCode, exception, null);
            }
        }
    }
}
