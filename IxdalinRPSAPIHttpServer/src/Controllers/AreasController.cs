/*
 * Serves a panel's areas over versioned HTTP routes. The read actions fetch area data through
 * PIFHelper and return it, optionally paged, while the arm, disarm and status actions validate
 * their input and then queue an immediate foreground task through CreateTaskAsync. Each action
 * first calls CheckRequest for its operation type and goes on only when it gets back an
 * OkNegotiatedContentResult<MessageInfoModel>; any other result is returned to the caller
 * unchanged. The v1 and v2 read actions share routes and differ only in the area type they
 * request, RPSArea or RPSAreaDetail. Each action turns a caught exception into a logged error
 * event and a Failed result, using the RPSApiException's own error code when there is one and
 * InvalidOperation otherwise.
 */
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using System.Xml.Serialization;
using Swashbuckle.Examples;
using Swashbuckle.Swagger.Annotations;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// Get area information
    /// </summary>
    [Microsoft.Web.Http.ApiVersion("1")]
    [Microsoft.Web.Http.ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class AreasController : BaseRPSApiController
    {
        /// <summary>
        /// Get all area information of specific panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v2/panels/{guid}/areas] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="currentPage">optional, current page number(from 0 to maxpage) for page display</param>
        /// <param name="pageSize">optional, the items in one page of table</param>
        /// <returns cref="AreasV2ResponseModel"></returns>
        [HttpGet]
        [RPSAuthorize]
        [Route("panels/{guid}/areas")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreasV2ResponseModel))]
        [Microsoft.Web.Http.MapToApiVersion("2")]
        public async Task<IHttpActionResult> GetAllAreasV2Async(string guid, int? currentPage = null, int? pageSize = null)
        {
            // Declared outside the try so the catch block can pass it to GetActivityModel; it is
            // still null there when the failure happens before the panel lookup.
            PanelDTO panel = null;

            try
            {
                // Permission gate for viewing areas. A rejected request returns here, so the panel
                // is never looked up for it.
                var result = CheckRequest(OperationType.AreaView);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                // v2 asks PIFHelper for the detailed area type, RPSAreaDetail, for every area of
                // the resolved panel, on behalf of the current user.
                var areas = await new PIFHelper().GetAllAreasAsync<BasePanel.PanelAbstractions.RPSAreaDetail>(GetUserName(), panel);
                // CheckPageSize decides whether paging applies; a null result leaves the full list
                // untouched.
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    // A missing currentPage counts as page 0. For example, currentPage 2 and
                    // pageSize 10 skip 20 items and return items 20 to 29; a page past the end
                    // yields an empty list.
                    areas = areas.Skip((currentPage ?? 0) * (int)pageSize).Take((int)pageSize).ToList();
                }
                // The condition never becomes true, so SpinUntil returns only when its 1000 ms
                // timeout expires, holding the request for about one second before the response is
                // built.
                SpinWait.SpinUntil(() => false, 1000);
                return HandleResult(ResultType.Succeed, ErrorCode.NoError, areas);
            }
            catch (Exception e)
            {
                // Only RPSApiException carries its own error code; every other exception type is
                // reported as InvalidOperation.
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;

                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid);
                Logger.Error(e, errorEvent.Message);
                // The list actions pass the exception message back for any exception type, while
                // the single-area actions expose it only for RPSApiException.
                return HandleResult(ResultType.Failed, errorCode, e.Message, null);
            }
        }

        /// <summary>
        /// Get all area information of specific panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v1/panels/{guid}/areas] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="currentPage">optional, current page number(from 0 to maxpage) for page display</param>
        /// <param name="pageSize">optional, the items in one page of table</param>
        /// <returns cref="AreasResponseModel"></returns>
        [HttpGet]
        [RPSAuthorize]
        [Route("panels/{guid}/areas")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreasResponseModel))]
        [Microsoft.Web.Http.MapToApiVersion("1")]
        public async Task<IHttpActionResult> GetAllAreasAsync(string guid, int? currentPage = null, int? pageSize = null)
        {
            PanelDTO panel = null;

            try
            {
                var result = CheckRequest(OperationType.AreaView);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                // Same flow as the v2 list action, but it requests the shorter RPSArea type and
                // returns without the one-second wait.
                var areas = await new PIFHelper().GetAllAreasAsync<BasePanel.PanelAbstractions.RPSArea>(GetUserName(), panel);
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    // Same paging rule as v2: page 1 with pageSize 5 skips 5 items and returns at
                    // most the next 5.
                    areas = areas.Skip((currentPage ?? 0) * (int)pageSize).Take((int)pageSize).ToList();
                }
                return HandleResult(ResultType.Succeed, ErrorCode.NoError, areas);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;

                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, e.Message, null);
            }
        }

        /// <summary>
        /// Get detail area information of specific panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v2/panels/{guid}/areas/{areaID}] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="areaID">area ID</param>
        /// <returns cref="AreaV2ResponseModel"></returns>
        [HttpGet]
        [RPSAuthorize]
        [Route("panels/{guid}/areas/{areaID}")]
        [Microsoft.Web.Http.MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreaV2ResponseModel))]
        public async Task<IHttpActionResult> GetAreasV2Async(string guid, int areaID)
        {
            PanelDTO panel = null;

            try
            {
                var result = CheckRequest(OperationType.AreaView);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                // Fetches one area by its ID on the resolved panel, typed as RPSAreaDetail for v2.
                var area = await new PIFHelper().GetAreaAsync<BasePanel.PanelAbstractions.RPSAreaDetail>(GetUserName(), panel, areaID);
                return HandleResult(ResultType.Succeed, ErrorCode.NoError, area);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                // Messages from exceptions other than RPSApiException are left out of the response
                // (null) but still reach the log through the error event.
                var errorMsg = e is RPSApiException ? e.Message : null;
                // The area ID goes into the error event here, which the list actions cannot
                // supply.
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid, areaID);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, errorMsg, null);
            }
        }

        /// <summary>
        /// Get detail area information of specific panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v1/panels/{guid}/areas/{areaID}] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="areaID">area ID</param>
        /// <returns cref="AreaResponseModel"></returns>
        [HttpGet]
        [RPSAuthorize]
        [Route("panels/{guid}/areas/{areaID}")]
        [Microsoft.Web.Http.MapToApiVersion("1")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreaResponseModel))]
        public async Task<IHttpActionResult> GetAreasAsync(string guid, int areaID)
        {
            PanelDTO panel = null;

            try
            {
                var result = CheckRequest(OperationType.AreaView);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                // v1 counterpart of the detail lookup, typed as RPSArea.
                var area = await new PIFHelper().GetAreaAsync<BasePanel.PanelAbstractions.RPSArea>(GetUserName(), panel, areaID);
                return HandleResult(ResultType.Succeed, ErrorCode.NoError, area);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                // As in v2, only RPSApiException messages are returned to the client.
                var errorMsg = e is RPSApiException ? e.Message : null;
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid, areaID);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, errorMsg, null);
            }
        }

        /// <summary>
        /// Arm specific area(s) of a panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v2/panels/{guid}/areas/cmd-arm] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="armAreas">arming parameters with area id list</param>
        /// <remarks const="ArmAreasRequestModel"></remarks>
        /// <returns cref="AreasPutResponseModel"></returns>
        [HttpPut]
        [RPSAuthorize]
        [Route("panels/{guid}/areas/cmd-arm")]
        [Microsoft.Web.Http.MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreasPutResponseModel))]
        [SwaggerRequestExample(typeof(ArmPanelAreaModel), typeof(ArmAreasRequestModel))]
        public async Task<IHttpActionResult> ArmAreasAsync(string guid, [FromBody]ArmPanelAreaModel armAreas)
        {
            PanelDTO panel = null;

            try
            {
                // Serialized only for the debug log; a null body is logged as an empty string.
                string jsonAreas = string.Empty;
                if (armAreas != null)
                {
                    jsonAreas = JsonConvert.SerializeObject(armAreas, Formatting.Indented);
                }
                Logger.Debug("Received request to arm areas on panel {Guid}:\n{Json}", guid, jsonAreas);

                // Body validation runs before the permission check, so a malformed request gets
                // InvalidRequestBody whatever the caller's rights.
                if (armAreas == null)
                {
                    throw new RPSApiException("Incorrect armed areas data, please check JSON format.", ErrorCode.InvalidRequestBody);
                }
                if (armAreas.ArmPanelAreaList == null)
                {
                    // A missing list is replaced by an empty one so it falls into the same count
                    // check and error message as an empty list.
                    armAreas.ArmPanelAreaList = new List<ArmAreaModel>();
                }
                if (armAreas.ArmPanelAreaList.Count == 0)
                {
                    throw new RPSApiException("Invalid armed areas data, please check the data.", ErrorCode.InvalidRequestBody);
                }

                // Stops at the first bad entry: an ID below 1 and an arming type that is not a
                // defined ArmingType member each raise InvalidAreaParameter. For example, an entry
                // with AreaId 0 fails on its ID before its arming type is looked at.
                foreach (var areaIndex in armAreas.ArmPanelAreaList)
                {
                    if (areaIndex.AreaId < 1)
                    {
                        throw new RPSApiException($"Area index ({areaIndex.AreaId}) is out of range", ErrorCode.InvalidAreaParameter);
                    }
                    if (!Enum.IsDefined(typeof(BasePanel.PanelAbstractions.ArmingType), areaIndex.ArmingType))
                    {
                        throw new RPSApiException($"Unsupported arming type on area {areaIndex.AreaId}", ErrorCode.InvalidAreaParameter);
                    }
                }
                // Permission gate for arming, reached only after the body has passed validation.
                var result = CheckRequest(OperationType.AreaArm);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                var operatorID = GetUserName();
                var operatorGUID = GetUserGuid();
                var stPanel = await new PIFHelper().GetSTPanelAsync(operatorID, panel);

                // The whole validated list and the requested priority become the attribute model
                // of one immediate foreground task; the response reports whether the scheduler
                // took the task.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, armAreas.ArmPanelAreaList, armAreas.Priority,
                    TaskType.Immediate, OperationMode.ForegroundTask);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                var errorMsg = e is RPSApiException ? e.Message : null;
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, errorMsg, null);
            }
        }

        /// <summary>
        /// Disarm specific area(s) of a panel.
        /// URL : [https://127.0.0.1:35001/rpsapi/v2/panels/{guid}/areas/cmd-disarm] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <param name="disarmAreas">disarming parameters with area id list</param>
        /// <remarks const="DisarmAreasRequestModel"></remarks>
        /// <returns cref="AreasPutResponseModel"></returns>
        [HttpPut]
        [RPSAuthorize]
        [Route("panels/{guid}/areas/cmd-disarm")]
        [Microsoft.Web.Http.MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreasPutResponseModel))]
        [SwaggerRequestExample(typeof(DisarmPanelAreaModel), typeof(DisarmAreasRequestModel))]
        public async Task<IHttpActionResult> DisarmAreasAsync(string guid, [FromBody]DisarmPanelAreaModel disarmAreas)
        {
            PanelDTO panel = null;

            try
            {
                string jsonAreas = string.Empty;
                if (disarmAreas != null)
                {
                    jsonAreas = JsonConvert.SerializeObject(disarmAreas, Formatting.Indented);
                }
                Logger.Debug("Received request to disarm areas on panel {Guid}:\n{Json}", guid, jsonAreas);

                // A null body and a body without a DisarmPanelAreaList share this error, while an
                // empty ID list gets the separate message below.
                if (disarmAreas == null || disarmAreas.DisarmPanelAreaList == null)
                {
                    throw new RPSApiException("Incorrect disarmed area data, please check JSON format.", ErrorCode.InvalidRequestBody);
                }
                if (disarmAreas.DisarmPanelAreaList.AreaIds == null)
                {
                    // A null ID list is normalised to empty so it hits the same count check as an
                    // empty one.
                    disarmAreas.DisarmPanelAreaList.AreaIds = new List<int>();
                }
                // Copied to a list so the count, Any and First checks all work on one snapshot.
                var areaIndexs = disarmAreas.DisarmPanelAreaList.AreaIds.ToList();
                if (areaIndexs.Count == 0)
                {
                    throw new RPSApiException("Invalid disarmed area data, please check the data.", ErrorCode.InvalidRequestBody);
                }
                // Reports only the first ID below 1; for example, IDs [3, 0, -1] produce the
                // message for 0.
                if (areaIndexs.Any(areaId => areaId < 1))
                {
                    var areaIndex = areaIndexs.First(areaId => areaId < 1);
                    throw new RPSApiException($"Area index ({areaIndex}) is out of range", ErrorCode.InvalidAreaParameter);
                }

                // Permission gate for disarming, again after the body checks.
                var result = CheckRequest(OperationType.AreaDisarm);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                var operatorID = GetUserName();
                var operatorGUID = GetUserGuid();
                var stPanel = await new PIFHelper().GetSTPanelAsync(operatorID, panel);

                // Unlike arming, the whole DisarmPanelAreaList object, not only its IDs, becomes
                // the task's attribute model, together with the body's priority.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, disarmAreas.DisarmPanelAreaList, disarmAreas.Priority,
                    TaskType.Immediate, OperationMode.ForegroundTask);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                var errorMsg = e is RPSApiException ? e.Message : null;
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, errorMsg, null);
            }
        }

        /// <summary>
        /// Get specific area(s) status.
        /// URL : [https://127.0.0.1:35001/rpsapi/v2/panels/{guid}/areas/cmd-getStatus] 
        /// </summary>
        /// <param name="guid">Guid of panel</param>
        /// <returns cref="AreasPutResponseModel"></returns>
        [HttpPut]
        [RPSAuthorize]
        [Route("panels/{guid}/areas/cmd-getStatus")]
        [Microsoft.Web.Http.MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(AreasPutResponseModel))]
        public async Task<IHttpActionResult> GetAreaStatusAsync(string guid)
        {
            PanelDTO panel = null;

            try
            {
                // Permission gate for area status, the only check this action makes since it takes
                // no body.
                var result = CheckRequest(OperationType.AreaStatus);
                if (!(result is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return result;
                }

                panel = await GetPanelDTOAsync(guid);
                var operatorID = GetUserName();
                var operatorGUID = GetUserGuid();
                var stPanel = await new PIFHelper().GetSTPanelAsync(operatorID, panel);

                // An empty GetPanelAreaStatusModel at Normal priority is the attribute model for
                // the status request.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, new GetPanelAreaStatusModel(), PriorityType.Normal,
                    TaskType.Immediate, OperationMode.ForegroundTask);
            }
            catch (Exception e)
            {
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                var errorMsg = e is RPSApiException ? e.Message : null;
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), guid);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, errorMsg, null);
            }
        }

        /// <summary>
        /// Builds an RPSTaskModel from the operator, panel and attribute model, hands it to
        /// TaskHelper, and maps the scheduler's answer to an HTTP result. The parameters reach
        /// CreateTask in a different order from this signature: priority, then the OperationMode,
        /// then the TaskType.
        /// </summary>
        private async Task<IHttpActionResult> CreateTaskAsync(string operatorId, string operatorGUID, PanelDTO panel, object attributeModel,
            PriorityType priority, TaskType type = default(TaskType), OperationMode update = OperationMode.ForegroundTask)
        {
            // This call sits before the try, so an exception thrown while creating or adding the
            // task goes to the calling action's catch block instead of the handlers below.
            var result = await TaskHelper.AddTaskAsync(TaskHelper.CreateTask<RPSTaskModel>(operatorId, operatorGUID, panel, attributeModel, priority, update, type));
            try
            {
                // Only adding a new task or overwriting an existing one counts as success; any
                // other action is reported as Failed with the status code the scheduler returned,
                // together with the full result.
                if (result.Action == ActionType.AddTask || result.Action == ActionType.OverwriteTask)
                {
                    return HandleResult(ResultType.Succeed, ErrorCode.NoError, result);
                }

                return HandleResult(ResultType.Failed, result.Status.StatusCode, result);
            }
            catch (NotSupportedException ne)
            {
                // NotSupportedException is reported as UnsupportedOnFAPI. This handler and the
                // next read panel.GUID, so they depend on the callers having resolved the panel
                // before calling.
                var errorEvent = new ErrorEventArgs(ne, GetActivityModel(ErrorCode.UnsupportedOnFAPI, panel), panel.GUID);
                Logger.Error(ne, errorEvent.Message);
                // Calls the base class HandleResult explicitly and sends no message.
                return base.HandleResult(ResultType.Failed, ErrorCode.UnsupportedOnFAPI, null);
            }
            catch (Exception e)
            {
                // Same mapping as the actions: RPSApiException keeps its error code, anything else
                // becomes InvalidOperation, and the message is returned.
                var errorCode = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.InvalidOperation;
                var errorEvent = new ErrorEventArgs(e, GetActivityModel(errorCode, panel), panel.GUID);
                Logger.Error(e, errorEvent.Message);
                return HandleResult(ResultType.Failed, errorCode, e.Message, null);
            }
        }
    }
}
