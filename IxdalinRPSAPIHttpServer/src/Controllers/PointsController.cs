/*
 * Serves HTTP endpoints that read a panel's points and that queue bypass, unbypass and
 * unbypass-all tasks for them. The read actions first pass CheckRequest, then resolve the panel
 * from its guid, then load points through PIFHelper and optionally filter or page them. The write
 * actions validate the request body before the permission check, then resolve the panel and call
 * GetSTPanelAsync, and hand the body's list model to CreateTaskAsync, which queues the task and
 * turns its TaskStatusInfo into the response. Each public action catches every exception, maps an
 * RPSApiException to its own ErrorCode and anything else to UndefinedError, logs it with the panel
 * and route values, and returns a Failed result.
 */
using BasePanel.PanelAbstractions;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Examples;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using Microsoft.Web.Http;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// REST API controller, handles all requests relevant to points of panel
    /// </summary>
    [ApiVersion("1")]
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class PointsController : BaseRPSApiController
    {
        /// <summary>
        /// Handle GET request for getting a list of the points for specified panel
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="currentPage">[Optional] Needed page, staring from 0 [default]</param>
        /// <param name="pageSize">[Optional] Number of points shown on the page</param>
        [HttpGet]
        [Route("panels/{guid}/points")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointsGetResponseModel))]
        public async Task<IHttpActionResult> GetPointsAsync(string guid, int? currentPage = null, int? pageSize = null)
        {
            // Declared outside the try so the catch block can pass it to GetActivityModel; it is
            // still null there when the failure happens before GetPanelDTOAsync returns.
            PanelDTO panel = null;
            try
            {
                // CheckRequest signals acceptance only by returning
                // OkNegotiatedContentResult<MessageInfoModel>; any other result is sent back to
                // the client unchanged, so the rejection response is shaped by CheckRequest, not
                // here.
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointView);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                List<RPSPoint> points = await new PIFHelper().GetAllPointsAsync(GetUserName(), panel);
                // CheckPageSize decides whether paging applies at all; when it yields null the
                // whole point list is returned, whatever currentPage holds.
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize.HasValue)
                {
                    // A missing currentPage counts as page 0. For example, currentPage 2 with
                    // pageSize 10 skips 20 points and takes up to 10, the 21st to the 30th; a page
                    // past the end yields an empty list rather than an error.
                    points = points.Skip((currentPage.HasValue ? currentPage.Value : 0) * pageSize.Value).Take(pageSize.Value).ToList();
                }
                return HandleResult(ResultType.Success, ErrorCode.NoError, points);
            }
            catch (Exception ex)
            {
                // Only RPSApiException carries a specific error code and a client-facing message;
                // other exceptions are reported as UndefinedError with an empty message, and their
                // detail goes to the log only.
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                var message = ex is RPSApiException ? ex.Message : string.Empty;
                // ErrorEventArgs is built here only to produce the log text; the guid is passed as
                // received, so it is logged even when it did not resolve to a panel.
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Handle GET request for getting a list of the points for specified panel and area
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="area_id">Area index to get points in, e.g. 1</param>
        [HttpGet]
        [Route("panels/{guid}/areas/{area_id:int}/points")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointsGetResponseModel))]
        public async Task<IHttpActionResult> GetPointsByAreaAsync(string guid, int area_id)
        {
            // Unlike the other read actions, panel starts as an empty PanelDTO, so the catch block
            // hands GetActivityModel a non-null object even if the guid lookup fails.
            PanelDTO panel = new PanelDTO();
            try
            {
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointView);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                // Where is deferred. Count() below runs the filter once, and HandleResult receives
                // the same query, so the filter runs again over the already-loaded list when the
                // result is enumerated.
                var points = (await new PIFHelper().GetAllPointsAsync(GetUserName(), panel)).Where(x => x.AreaNum == area_id);
                // An area with no matching points is answered as the NoPointInAreaErr failure, not
                // as an empty success list. An area number that does not exist on the panel ends
                // up here too.
                if (points.Count() == 0)
                {
                    throw new RPSApiException(ErrorCode.NoPointInAreaErr);
                }
                return HandleResult(ResultType.Success, ErrorCode.NoError, points);
            }
            catch (Exception ex)
            {
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                var message = ex is RPSApiException ? ex.Message : string.Empty;
                // The area_id is added to the error arguments, so the log entry identifies which
                // area was requested.
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid, area_id);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Handle GET request for getting point information for specified index
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="point_id">Index of point, e.g. 1</param>
        [HttpGet]
        [Route("panels/{guid}/points/{point_id:int}")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointGetResponseModel))]
        public async Task<IHttpActionResult> GetPointAsync(string guid, int point_id)
        {
            PanelDTO panel = null;
            try
            {
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointView);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                // Looking up a single point index, and deciding what happens when it is absent, is
                // left to PIFHelper.GetPointAsync; any exception it throws reaches the catch
                // below.
                RPSPoint point = await new PIFHelper().GetPointAsync(GetUserName(), panel, point_id);
                return HandleResult(ResultType.Success, ErrorCode.NoError, point);
            }
            catch (Exception ex)
            {
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                var message = ex is RPSApiException ? ex.Message : string.Empty;
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid, point_id);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Handle PUT request for bypassing points for specified panel
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="bypassPoints">The parameter needs to perform the operation: bypass</param>
        [HttpPut]
        [Route("panels/{guid}/points/cmd-bypass")]
        [RPSAuthorize]
        [MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointPutResponseModel))]
        [SwaggerRequestExample(typeof(BypassPanelPointModel), typeof(BypassPointsRequestModel))]
        public async Task<IHttpActionResult> BypassPointsAsync(string guid, [FromBody]BypassPanelPointModel bypassPoints)
        {
            PanelDTO panel = null;
            try
            {
                // The body is serialized before the null check so the debug log records every
                // request; a missing body is logged as an empty string.
                string json = string.Empty;
                if (bypassPoints != null)
                {
                    json = JsonConvert.SerializeObject(bypassPoints, Formatting.Indented);
                }
                Logger.Debug("Received request to bypass points on panel {Guid}:\n{Json}", guid, json);
                if (bypassPoints == null)
                {
                    // A missing or unbindable JSON body arrives as null, and it is reported as
                    // InvalidInputArguments.
                    throw new RPSApiException("Incorrect bypassed points data, please check JSON format.", ErrorCode.InvalidInputArguments);
                }
                // A missing PointIds is replaced by an empty list, so the count check below
                // reports it with the same "invalid data" error as an explicit empty array.
                if (bypassPoints.BypassPanelPointList.PointIds == null)
                {
                    bypassPoints.BypassPanelPointList.PointIds = new List<int>();
                }
                var pointIds = bypassPoints.BypassPanelPointList.PointIds.ToList();
                if (pointIds.Count == 0)
                {
                    throw new RPSApiException("Invalid bypassed points data, please check the data.", ErrorCode.InvalidInputArguments);
                }
                // Index validation runs before CheckRequest, so a malformed request gets an input
                // error even from a caller who would fail the permission check.
                VerifyPointIndexIsAvailable(pointIds);
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointBypass);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();
                // The result of this call is not used. If it throws, the catch handles the
                // exception and no task is queued.
                await new PIFHelper().GetSTPanelAsync(operatorID, panel, false, "");
                // The whole BypassPanelPointList object, not just the ids, becomes the task's
                // attribute model; the body's Priority sets the task priority.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, bypassPoints.BypassPanelPointList, bypassPoints.Priority, TaskType.BypassPanelPoint, OperationMode.Update);
            }
            catch (Exception ex)
            {
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                // For non-RPSApiException failures this action sends a null message, where the
                // read actions send an empty string.
                var message = ex is RPSApiException ? ex.Message : null;
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Handle PUT request for unbypassing points for specified panel
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="unbypassPoints">The parameter needs to perform the operation: unbypass</param>
        [HttpPut]
        [Route("panels/{guid}/points/cmd-unbypass")]
        [RPSAuthorize]
        [MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointPutResponseModel))]
        [SwaggerRequestExample(typeof(UnbypassPanelPointModel), typeof(UnbypassPointsRequestModel))]
        public async Task<IHttpActionResult> UnbypassPointsAsync(string guid, [FromBody]UnbypassPanelPointModel unbypassPoints)
        {
            PanelDTO panel = null;
            try
            {
                string json = string.Empty;
                if (unbypassPoints != null)
                {
                    json = JsonConvert.SerializeObject(unbypassPoints, Formatting.Indented);
                }
                // Apart from the body type, the list property and the CheckRequest operation type,
                // this action follows the same steps, in the same order, as BypassPointsAsync.
                Logger.Debug("Received request to bypass points on panel {Guid}:\n{Json}", guid, json);
                if (unbypassPoints == null)
                {
                    throw new RPSApiException("Incorrect bypassed points data, please check JSON format.", ErrorCode.InvalidInputArguments);
                }
                if (unbypassPoints.UnbypassPanelPointList.PointIds == null)
                {
                    unbypassPoints.UnbypassPanelPointList.PointIds = new List<int>();
                }
                var pointIds = unbypassPoints.UnbypassPanelPointList.PointIds.ToList();
                if (pointIds.Count == 0)
                {
                    throw new RPSApiException("Invalid bypassed points data, please check the data.", ErrorCode.InvalidInputArguments);
                }
                VerifyPointIndexIsAvailable(pointIds);
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointUnBypass);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();
                await new PIFHelper().GetSTPanelAsync(operatorID, panel, false, "");
                return await CreateTaskAsync(operatorID, operatorGUID, panel, unbypassPoints.UnbypassPanelPointList, unbypassPoints.Priority, TaskType.BypassPanelPoint, OperationMode.Update);
            }
            catch (Exception ex)
            {
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                var message = ex is RPSApiException ? ex.Message : null;
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Handle PUT request for unbypassing all points for specified panel
        /// </summary>
        /// <param name="guid">Panel Unique Identifier, such as "0123456789ABCDEF0123456789ABCDEF"</param>
        /// <param name="unbypassAllPoints">The parameter needs to perform the operation: unbypass all</param>
        [HttpPut]
        [Route("panels/{guid}/points/cmd-unbypassAll")]
        [RPSAuthorize]
        [MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PointPutResponseModel))]
        [SwaggerRequestExample(typeof(UnbypassPanelAllPointsModel), typeof(UnbypassAllPointsRequestModel))]
        public async Task<IHttpActionResult> UnbypassAllPointsAsync(string guid, [FromBody]UnbypassPanelAllPointsModel unbypassAllPoints)
        {
            // Starts as an empty PanelDTO so error logging has a non-null panel if failure occurs
            // before the guid is resolved.
            PanelDTO panel = new PanelDTO();
            try
            {
                string json = string.Empty;
                if (unbypassAllPoints != null)
                {
                    json = JsonConvert.SerializeObject(unbypassAllPoints, Formatting.Indented);
                }
                Logger.Debug("Received request to unbypass all points on panel {Guid}:\n{Json}", guid, json);
                if (unbypassAllPoints == null)
                {
                    throw new RPSApiException("Incorrect unbypassed all points data, please check JSON format.", ErrorCode.InvalidInputArguments);
                }
                // A missing AreaIds becomes an empty list, so it is rejected by the count check
                // below with the same error as an empty array.
                if (unbypassAllPoints.UnbypassAllPointsAreaList.AreaIds == null)
                {
                    unbypassAllPoints.UnbypassAllPointsAreaList.AreaIds = new List<int>();
                }
                var areaIds = unbypassAllPoints.UnbypassAllPointsAreaList.AreaIds.ToList();
                if (areaIds.Count == 0)
                {
                    throw new RPSApiException("Invalid unbypassed all points data, please check the data.", ErrorCode.InvalidInputArguments);
                }
                // Only a lower bound is checked here; the first offending index is reported. For
                // example, [3, 0, -1] throws PanelAreaNumOutRange naming area 0.
                if (areaIds.Any(areaId => areaId < 1))
                {
                    var areaID = areaIds.First(areaId => areaId < 1);
                    throw new RPSApiException($"Area index ({areaID}) is out of range", ErrorCode.PanelAreaNumOutRange);
                }
                IHttpActionResult isRequestValid = CheckRequest(OperationType.PanelPointUnBypass);
                if (!(isRequestValid is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return isRequestValid;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();
                await new PIFHelper().GetSTPanelAsync(operatorID, panel, false, "");
                // The area list model is queued under the same TaskType and OperationMode as the
                // point bypass and unbypass requests; only the attribute model's type differs.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, unbypassAllPoints.UnbypassAllPointsAreaList, unbypassAllPoints.Priority, TaskType.BypassPanelPoint, OperationMode.Update);
            }
            catch (Exception ex)
            {
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                // Non-RPSApiException failures return an empty-string message here.
                var message = ex is RPSApiException ? ex.Message : "";
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), guid);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, message);
            }
        }

        /// <summary>
        /// Builds the task from the operator, the panel and the attribute model, then submits it.
        /// CreateTask and AddTaskAsync run outside the try, so an exception from them propagates to
        /// the calling action's catch, and only exceptions raised while building the response are
        /// handled here.
        /// </summary>
        private async Task<IHttpActionResult> CreateTaskAsync(string operatorId, string operatorGUID, PanelDTO panel, object attributeModel, PriorityType priority, TaskType type = TaskType.None, OperationMode update = OperationMode.Update)
        {
            RPSTaskModel rpsTask = TaskHelper.CreateTask<RPSTaskModel>(operatorId, operatorGUID, panel, attributeModel, priority, update, type);
            TaskStatusInfo taskInfo = await TaskHelper.AddTaskAsync(rpsTask);
            try
            {
                // The task counts as accepted only when the returned Action is PostCloudProcess or
                // PostProcess. Any other action becomes a Failed result whose error code is
                // taskInfo.Status.StatusCode, and taskInfo is still returned as the payload.
                if (taskInfo.Action == ActionType.PostCloudProcess || taskInfo.Action == ActionType.PostProcess)
                {
                    return HandleResult(ResultType.Success, ErrorCode.NoError, taskInfo);
                }
                else
                {
                    return HandleResult(ResultType.Failed, taskInfo.Status.StatusCode, taskInfo);
                }
            }
            catch (NotSupportedException ex)
            {
                var activity = new ErrorEventArgs(ex, GetActivityModel(ErrorCode.TaskTypeNotSupported, panel), panel.GUID);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, ErrorCode.TaskTypeNotSupported);
            }
            catch (Exception ex)
            {
                // Unlike the callers' catch blocks, this one passes ex.Message to the client for
                // every exception type, not only for RPSApiException.
                var error = ex is RPSApiException ? (ex as RPSApiException).Error : ErrorCode.UndefinedError;
                var activity = new ErrorEventArgs(ex, GetActivityModel(error, panel), panel.GUID);
                Logger.Error(ex, activity.Message);
                return HandleResult(ResultType.Failed, error, ex.Message);
            }
        }

        /// <summary>
        /// Rejects any point index below 1 and names the first one found. For example, [5, 0, 2]
        /// throws PanelPointNumOutRange for index 0. No upper bound is checked here, and an empty
        /// list passes.
        /// </summary>
        private void VerifyPointIndexIsAvailable(List<int> pointIds)
        {
            if (pointIds.Any(pointId => pointId < 1))
            {
                var pointID = pointIds.First(pointId => pointId < 1);
                throw new RPSApiException($"Point index ({pointID}) is out of range", ErrorCode.PanelPointNumOutRange);
            }
        }
    }
}
