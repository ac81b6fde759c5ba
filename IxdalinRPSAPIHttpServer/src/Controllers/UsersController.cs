/*
 * Serves the panel-user HTTP API for versions 1 and 2: it lists, reads, updates, deletes and
 * resets the users of one panel identified by GUID. Each action checks the request with
 * CheckRequest before touching the panel, resolves the panel DTO, and hands panel work to a new
 * PIFHelper. Reads return data directly. Writes build a list of PanelUserModel entries, either
 * validated request users or per-index defaults, and pass it through CreateTaskAsync to TaskHelper
 * as a queued task. Failures are logged and mapped to an ErrorCode, and most handlers return the
 * message only for RPSApiException.
 */
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using BasePanel;
using BasePanel.PanelAbstractions;
using Microsoft.Web.Http;
using Newtonsoft.Json;


namespace Ixdalin.RPS.APIHttpServer.Controllers
{

    /// <summary>
    /// Users API
    /// </summary>
    [ApiVersion("1")]
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class UsersController : BaseRPSApiController
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UsersController()
        {
        }

        /// <summary>
        /// Gets a list of all users for an individual panel
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <param name="currentPage">Optional information for which API needs to filter, start from 0 (If either <see cref="currentPage"/> or <see cref="pageSize"/>is null, API will return all items)
        /// </param>
        /// <param name="pageSize">Optional information for which API needs to filter, minimal pagesize is 25(If either <see cref="currentPage"/> or <see cref="pageSize"/>is null, API will return all items)</param>
        /// <param name="completedInfo">Optional information that specifies return completed information or partial</param>
        /// <param name="onlyCount">Optional information that ResultCount
        ///  should return or result itself"</param>
        /// <response code="200">Partial Data</response>
        /// <response code="200">Completed Information</response>
        // Example for Get all users of panel
        [HttpGet]
        [Route("panels/{guid}/users")]
        [MapToApiVersion("2")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Partial Data", Type = typeof(UsersSimpleGetResponseModel))]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Completed Information", Type = typeof(UsersGetResponseModel))]
        public async Task<IHttpActionResult> GetAllUsersAsync(string guid, int? currentPage = null, int? pageSize = null, bool? completedInfo = false, bool? onlyCount = false)
        {
            // Starts as an empty DTO rather than null, so the catch block always passes a non-null
            // panel to GetActivityModel, even when the failure happens before the panel lookup.
            var panel = new RPSDatabase.BLL.DTO.PanelDTO();
            
            Logger.Debug("Received request to get all users for panel {Guid}", guid);
     
            try
            {
                // Any result other than an OK message result is the rejection itself, such as an
                // authorization or state failure, and is returned to the client unchanged.
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }

                panel = await GetPanelDTOAsync(guid);
                // The result is not used here. Because the call is awaited, any exception it
                // throws ends the request through the catch block before users are fetched.
                await PanelManager.GetInstance().GetControlPanelAsync(guid);
                var details = await new PIFHelper().GetAllUsersAsync(GetUserName(), panel);

                // With onlyCount the response is an expando object holding only a count of all
                // users, taken before paging. Paging and completedInfo are then ignored.
                if (onlyCount.Value)
                {
                    dynamic result = new System.Dynamic.ExpandoObject();
                    result.count = details.Count();
                    return HandleResult(ResultType.Ok, ErrorCode.NoError, result);
                }

                // handle paging
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    // Worked example: currentPage 2 with a pageSize of 25 skips 50 users and
                    // returns users 50 to 74. When CheckPageSize returns null, the full list is
                    // kept. A null currentPage is treated as page 0.
                    details = details.Skip((currentPage ?? 0) * pageSize.Value).Take(pageSize.Value).ToList();
                }

                // Without completedInfo, the list is reduced through ToSimpleModel to the partial
                // form described by UsersSimpleGetResponseModel.
                if (completedInfo.HasValue && completedInfo.Value)
                {
                    return HandleResult(ResultType.Ok, ErrorCode.NoError, details);
                }

                return HandleResult(ResultType.Ok, ErrorCode.NoError, details.ToSimpleModel());
            }

            catch (Exception e)
            {
                // Only RPSApiException carries a specific error code and a client-visible message.
                // Any other exception becomes UnspecificError with an empty message.
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";
                // The event args are built only to produce the log message. The panel here may
                // still be the empty DTO if the lookup failed.
                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), guid);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        /// <summary>
        /// Gets a list of all RPSUsers for an individual panel(Support old type panels)
        /// </summary>
        /// <param name="guid">Panel guid</param>
        /// <param name="currentPage">Optional information for which API needs to filter, start from 0 (If either <see cref="currentPage"/> or <see cref="pageSize"/>is null, API will return all items)
        /// </param>
        /// <param name="pageSize">Optional information for which API needs to filter, minimal pagesize is 25(If either <see cref="currentPage"/> or <see cref="pageSize"/>is null, API will return all items)</param>
        /// <response code="200">Partial Data</response>
        [HttpGet]
        [Route("panels/{guid}/users")]
        [MapToApiVersion("1")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Description = "Partial Data", Type = typeof(UsersSimpleGetResponseModel))]
        public async Task<IHttpActionResult> GetAllUsersV1Async(string guid, int? currentPage = null, int? pageSize = null)
        {
            var panel = new RPSDatabase.BLL.DTO.PanelDTO();

            Logger.Debug("Received request to get all users for panel {Guid}", guid);

            try
            {
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }

                panel = await GetPanelDTOAsync(guid);
                // Version 1 uses the RPS user lookup rather than GetAllUsersAsync, and it has no
                // count or completed-information options.
                var details = await new PIFHelper().GetAllRPSUsersAsync(GetUserName(), panel);

                // handle paging
                pageSize = CheckPageSize(currentPage, pageSize);
                if (pageSize != null)
                {
                    details = details.Skip((currentPage ?? 0) * pageSize.Value).Take(pageSize.Value).ToList();
                }

                // Each user is mapped to a display model that exposes only the index, passcode and
                // first-language name. The index appears both on the wrapper and on the inner
                // user.
                var users = new List<PanelUserDisplayAllModel>();
                foreach (var user in details)
                {
                    var u = new PanelUserDisplayAllModel()
                    {
                        index = user.Index,
                        user = new RPSApiUserDisplayAll()
                        {
                            Index = user.Index,
                            Passcode = user.Passcode,
                            UserNameFirstLanguage = user.UserNameFirstLanguage
                        }
                    };
                    users.Add(u);
                }

                return HandleResult(ResultType.Ok, ErrorCode.NoError, users);
            }

            catch (Exception e)
            {
                // This uses the same error mapping as the other handlers: specific code and
                // message for RPSApiException, otherwise UnspecificError with no message.
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";
                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), guid);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        /// <summary>
        /// Gets an individual user of a panel(Support new type panels)
        /// </summary>
        /// <param name="guid">Panel's GUID</param>
        /// <param name="user_id">Indexes of users</param>
        [HttpGet]
        [Route("panels/{guid}/users/{user_id:int}")]
        [MapToApiVersion("2")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UserGetResponseModel))]
        public async Task<IHttpActionResult> GetUserAsync(string guid, int user_id)
        {
            var panel = new RPSDatabase.BLL.DTO.PanelDTO();

            Logger.Debug("Received request to get user {Index} from panel {Guid}", user_id, guid);

            try
            {
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }

                panel = await GetPanelDTOAsync(guid);
                // The user object from PIFHelper is returned as is, with no version-specific
                // wrapping.
                var user = await new PIFHelper().GetUserAsync(GetUserName(), panel, user_id);

                return HandleResult(ResultType.Ok, ErrorCode.NoError, user);
            }

            catch (Exception e)
            {
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";
                // The user index is passed to the event args as well, so the log message can
                // identify which user failed.
                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), guid, user_id);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        /// <summary>
        /// Gets an individual user of a panel(Support old type panels)
        /// </summary>
        /// <param name="guid">Panel's GUID</param>
        /// <param name="user_id">Indexes of users</param>
        [HttpGet]
        [Route("panels/{guid}/users/{user_id:int}")]
        [MapToApiVersion("1")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UserGetResponseModelV1))]
        public async Task<IHttpActionResult> GetUserV1Async(string guid, int user_id)
        {
            var panel = new RPSDatabase.BLL.DTO.PanelDTO();

            Logger.Debug("Received request to get user {Index} from panel {Guid}", user_id, guid);

            try
            {
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }

                panel = await GetPanelDTOAsync(guid);
                // Version 1 reads through GetRPSUserAsync and wraps the result in RPSApiUserExtV1
                // for the older response shape.
                var user = await new PIFHelper().GetRPSUserAsync(GetUserName(), panel, user_id);

                return HandleResult(ResultType.Ok, ErrorCode.NoError, new RPSApiUserExtV1(user));
            }

            catch (Exception e)
            {
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";
                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), guid, user_id);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }


        /// <summary>
        /// Update users to a panel(Support old type panels,but will be obsolete soon,please try to use updateV2)
        /// </summary>
        [HttpPut]
        [Route("panels/{guid}/users")]
        [RPSAuthorize]
        [MapToApiVersion("1")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UsersPutResponseModel))]
        public async Task<IHttpActionResult> UpdateUsersAsync(string guid,
            [FromBody] UpdateUserModelV1 panelUsers,
            [FromUri] OperationMode update = OperationMode.Synchronous)
        {
            var request = string.Empty;
            if (panelUsers != null)
            {
                _ = JsonConvert.SerializeObject(panelUsers, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to update users for panel {Guid}:\n{Json}", guid, request);

            if (panelUsers == null)
            {
                // A null body is forwarded as null, so the shared update method rejects it with
                // InvalidJsonFormat.
                return await UpdateUsersAsync(guid, null, false, update);
            }

            var updateModel = new UpdateUserModel();
            updateModel.Priority = panelUsers.Priority;
            updateModel.PanelUserList = new List<PanelUserModel>();
            foreach (var userModelv1 in panelUsers.PanelUserList)
            {
                // Each version 1 entry is converted to the version 2 entry type, and its user is
                // then assigned explicitly from the version 1 model.
                PanelUserModel userModel= (PanelUserModel)userModelv1;
                userModel.user = userModelv1.user;
                updateModel.PanelUserList.Add(userModel);
            }

            // checkRestrict is false, so in version 1 user 0 is not rebuilt from defaults.
            return await UpdateUsersAsync(guid, updateModel, false, update);
        }

        /// <summary>
        /// Update users to a panel
        /// </summary>
        [HttpPut]
        [Route("panels/{guid}/users")]
        [RPSAuthorize]
        [MapToApiVersion("2")]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UsersPutResponseModel))]
        public async Task<IHttpActionResult> UpdateUserV2Async(string guid,
            [FromBody] UpdateUserModel panelUsers,
            [FromUri] OperationMode update = OperationMode.Synchronous)
        {
            // This delegates to the private method, which logs the body before running the shared
            // update path.
            return await UpdateUserV2(guid, panelUsers, update);
        }

        private async Task<IHttpActionResult> UpdateUserV2(string guid,
            [FromBody] UpdateUserModel panelUsers,
            [FromUri] OperationMode update = OperationMode.Synchronous)
        {
            var request = string.Empty;
            if (panelUsers != null)
            {
                request = JsonConvert.SerializeObject(panelUsers, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to update users for panel {Guid}:\n{Json}", guid, request);
            // Passing true makes the shared update path rebuild user 0 through VerifyUser0Async.
            return await UpdateUsersAsync(guid, panelUsers, true, update);
        }

        /// <summary>
        /// Builds user 0 from the panel's default user for index 0 and copies only language,
        /// first-language name, user group and passcode from the request. Index is forced to 0 and
        /// remote access to none, so all other requested attributes for user 0 are replaced by
        /// defaults.
        /// </summary>
        private async Task<RPSApiUser> VerifyUser0Async(PanelUserModel user, string operatorID, RPSDatabase.BLL.DTO.PanelDTO panel, STBasePanel instance)
        {
            var userInfo = await new PIFHelper().GetDefaultUserAsync(operatorID, panel, 0, instance);

            userInfo.Index = 0;
            userInfo.Language = user.user.Language;
            userInfo.UserNameFirstLanguage = user.user.UserNameFirstLanguage;
            userInfo.UserGroup = user.user.UserGroup;
            userInfo.Passcode = user.user.Passcode;
            userInfo.RemoteAccess = RemoteAccessTypes.NoRemoteAccess;
            return userInfo;
        }

        /// <summary>
        /// Shared update path: it rejects a null body, normalizes a missing list to empty, resolves
        /// the panel and its base panel object, optionally restricts user 0, and validates the
        /// whole list. It then validates each user's attributes and queues one task with every
        /// user.
        /// </summary>
        private async Task<IHttpActionResult> UpdateUsersAsync(string guid,
            UpdateUserModel panelUsers, bool checkRestrict,
            OperationMode update = OperationMode.Synchronous)
        {
            // Unlike the read actions, the panel stays null until the lookup succeeds, so the
            // catch blocks may pass null to GetActivityModel.
            RPSDatabase.BLL.DTO.PanelDTO panel = null;
            Connectivity connectivityInfo = new Connectivity();
            try
            {
                if (panelUsers == null)
                {
                    throw new RPSApiException("Incorrect user attributes, please check JSON format.", ErrorCode.InvalidJsonFormat);
                }
                if (panelUsers.PanelUserList == null)
                {
                    // An empty list lets a body without users reach validation and task creation
                    // instead of failing on a null list.
                    panelUsers.PanelUserList = new List<PanelUserModel>();
                }
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                // This success check inspects the text form of the result, while the other actions
                // test the result type directly.
                if (!operationResult.ToString().Contains("Ok"))
                {
                    return operationResult;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();
                Logger.Debug("Panel {Panel}:{PanelId} is type {Paneltype}", panel.Name, panel.GUID, panel.PanelTypeStr);
                var helper = new PIFHelper();
                // The base panel object is fetched once and reused for validation and task
                // creation, so every step sees the same panel instance.
                STBasePanel _stpanel = await helper.GetSTPanelAsync(operatorID, panel, false, "");

                if (checkRestrict)
                {
                    // Only the first entry with index 0 is rebuilt. Any further index-0 entries
                    // keep their requested attributes.
                    var user0 = panelUsers.PanelUserList.Where(x => x.index == 0).FirstOrDefault();
                    if (user0 != null)
                    {
                        user0.user = await VerifyUser0Async(user0, operatorID, panel, _stpanel);
                    }
                }

                // List-level validation runs before any per-user check, and a failure ends the
                // request with MissingUsers.
                if (!await helper.ValidUserListAsync(operatorID, panelUsers.PanelUserList, panel, _stpanel))
                {
                    throw new RPSApiException(ErrorCode.MissingUsers);
                }
                var exceptions = new System.Collections.Concurrent.ConcurrentQueue<Exception>();
                // Every user is validated concurrently. Failures are collected in a concurrent
                // queue, since the lambdas can finish on different threads, so that all invalid
                // users are reported in one response instead of stopping at the first.
                await Task.WhenAll(panelUsers.PanelUserList.Select(async u =>
                {
                    try
                    {
                        await helper.ValidUserAttributeAsync(operatorID, panel, u.index, u.user, _stpanel);
                    }
                    catch (Exception e)
                    {
                        exceptions.Enqueue(e);
                    }
                }));
                if (exceptions.Count > 0)
                {
                    // The collected failures are rethrown together and handled by the
                    // AggregateException catch below.
                    throw new AggregateException(exceptions);
                }

                return await CreateTaskAsync(operatorID, operatorGUID, panel, panelUsers.PanelUserList, _stpanel, panelUsers.Priority,
                    update);
            }

            catch (AggregateException e)
            {
                var errors = new List<Exception>();
                ErrorCode err = ErrorCode.UnspecificError;
                string innerError = "";
                // Worked example: two failing users with messages A and B give the text "A\nB\n".
                // The error code ends up as the code of the last flattened exception, or
                // UnspecificError if that one is not an RPSApiException.
                foreach (var exp in e.Flatten().InnerExceptions)
                {
                    err = exp is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                    innerError += exp.Message + "\n";
                }
                var request = JsonConvert.SerializeObject(panelUsers);
                ErrorEventArgs eventArgs = new ErrorEventArgs(new Exception(innerError),
                    GetActivityModel(err, panel), request);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
            catch (Exception e)
            {
                // A wrapper exception whose direct inner exception is an RPSApiException is
                // unwrapped one level, so its specific code and message reach the client.
                if (e.InnerException != null && e.InnerException is RPSApiException)
                {
                    e = e.InnerException;
                }

                var request = JsonConvert.SerializeObject(panelUsers);
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";
                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), request);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        private async Task<IHttpActionResult> CreateTaskAsync(string operatorId, string operatorGUID, RPSDatabase.BLL.DTO.PanelDTO panel, List<PanelUserModel> updateList,
            STBasePanel basePanel,
            PriorityType priority,
            OperationMode update
        )
        {
            // The user list becomes one RPSTaskModel queued through TaskHelper. Priority and the
            // synchronous or asynchronous mode come from the request.
            var result = await TaskHelper.AddTaskAsync(TaskHelper.CreateTask<RPSTaskModel>(operatorId, operatorGUID, panel, updateList, priority, update));
            // Both adding a new task and updating an existing one count as success. Any other
            // action is reported as a failure with the status code from the task result, and the
            // result is still returned as the payload.
            if (result.Action == ActionType.AddTask || result.Action == ActionType.Update)
            {
                return HandleResult(ResultType.Ok, ErrorCode.NoError, result);
            }

            return HandleResult(ResultType.Failure, result.Status.StatusCode, result);
        }

        /// <summary>
        /// delete users to a panel, users' attributes will be set to default value( Index:0,1 Enable)
        /// </summary>
        [HttpDelete]
        [MapToApiVersion("1")]
        [MapToApiVersion("2")]
        [Route("panels/{guid}/users")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UsersPutResponseModel))]
        public async Task<IHttpActionResult> DeleteUserAsync(string guid,
            [FromBody] DeleteUserModel panelUsers,
            [FromUri] OperationMode update = OperationMode.Synchronous)
        {
            RPSDatabase.BLL.DTO.PanelDTO panel = null;
            var request = string.Empty;
            if (panelUsers != null)
            {
                request = JsonConvert.SerializeObject(panelUsers, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to delete users for panel {Guid}:\n{Json}", guid, request);
            List<PanelUserModel> deleteList = new List<PanelUserModel>();
            Connectivity connectivityInfo = new Connectivity();
            try
            {
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();
                // The base panel object is needed so that default values can be looked up for each
                // deleted index.
                STBasePanel _stpanel = await new PIFHelper().GetSTPanelAsync(operatorID, panel, false, "");

                // The requested entries are validated first, then replaced by the panel's default
                // user for each index. The queued task therefore writes defaults over those users.
                // One invalid entry aborts the whole request.
                deleteList = await MakeDeleteListBasicAsync(panelUsers.PanelUserList, true, _stpanel, panel);
                return await CreateTaskAsync(operatorID, operatorGUID, panel, deleteList, _stpanel, panelUsers.Priority, update);
            }
            catch (Exception e)
            {
                var exceptionInfo = JsonConvert.SerializeObject(panelUsers);
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";

                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), exceptionInfo);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        /// <summary>
        /// set all users to default values,
        ///  so the panel has a defined status.
        /// </summary>
        [HttpDelete]
        [MapToApiVersion("2")]
        [Route("panels/{guid}/users/all")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(UsersPutResponseModel))]
        public async Task<IHttpActionResult> SetUsersToDefaultAsync(string guid,
            [FromBody] DefaultUserModel defaultUser,
            [FromUri] OperationMode update = OperationMode.Synchronous)
        {
            RPSDatabase.BLL.DTO.PanelDTO panel = null;
            Connectivity connectivityInfo = new Connectivity();
            List<PanelUserModel> deleteUserList = new List<PanelUserModel>();
            var request = string.Empty;
            if (defaultUser != null)
            {
                request = JsonConvert.SerializeObject(defaultUser, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to delete all users from panel {Guid}:\n{Json}", guid, request);

            try
            {
                IHttpActionResult operationResult = CheckRequest(RPSDatabase.BLL.OperationType.ReadInformation);
                if (!(operationResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return operationResult;
                }
                panel = await GetPanelDTOAsync(guid);
                string operatorID = GetUserName();
                string operatorGUID = GetUserGuid();

                var helper = new PIFHelper();
                STBasePanel _stpanel = await helper.GetSTPanelAsync(operatorID, panel, false, "");
                // All users currently on the panel are listed, and each is turned into a
                // reset-to-default entry without validation.
                var list = await helper.GetAllBasicUsersAsync(operatorID, panel, _stpanel);

     
                deleteUserList = await MakeDeleteListBasicAsync(list, false, _stpanel, panel);
                // For every mode except DeleteAll, the list is reordered so that user 0 sits at
                // position 0 and user 1 at position 1. A default entry is created if the panel
                // list lacks one.
                if (defaultUser.ResetDefault != DeleteUsersActionType.DeleteAll)
                {
                    PanelUserModel user0 = deleteUserList.Where(u => u.index == 0).FirstOrDefault();
                    if (user0 == null)
                    {
                        var userInfo = await helper.GetDefaultUserAsync(GetUserName(), panel, 0, _stpanel);
                        user0 = new PanelUserModel() { index = 0, user = userInfo };
                    }
                    else
                    {
                        // The existing entry is removed before being reinserted at the front, so
                        // it is not listed twice.
                        deleteUserList.Remove(user0);
                    }

                    deleteUserList.Insert(0, user0);

                    PanelUserModel user1 = deleteUserList.Where(u => u.index == 1).FirstOrDefault();
                    if (user1 == null)
                    {
                        var userInfo = await helper.GetDefaultUserAsync(GetUserName(), panel, 1, _stpanel);
                        user1 = new PanelUserModel() { index = 1, user = userInfo };
                    }
                    else
                    {
                        deleteUserList.Remove(user1);
                    }

                    // This insert happens after user 0 is placed at position 0, which keeps user 1
                    // at position 1 as the fixed positions below expect.
                    deleteUserList.Insert(1, user1);
                    if (defaultUser.ResetDefault == DeleteUsersActionType.Reset0to1 ||
                        defaultUser.ResetDefault == DeleteUsersActionType.Reset0to1_DeleteRestOfUsers)
                    {
                        // Both Reset0to1 modes give users 0 and 1 fixed passcodes and set the
                        // first area level of user 1 to 1. Direct indexing relies on the ordering
                        // established above.
                        deleteUserList[0].user.Passcode = "123";
                        deleteUserList[1].user.Passcode = "123456";
                        deleteUserList[1].user.AreaLevels[0] = 1;
                    }

                    if (defaultUser.ResetDefault == DeleteUsersActionType.DeleteAllBut0 ||
                        defaultUser.ResetDefault == DeleteUsersActionType.Reset0to1_DeleteRestOfUsers)
                    {
                        // Removing position 0 takes user 0 out of the task, so that user is left
                        // unchanged on the panel. The mode Reset0to1_DeleteRestOfUsers applies its
                        // fixed values to user 0 before this point, and those values are dropped
                        // along with it.
                        deleteUserList.RemoveAt(0);
                    }
                }

                // The priority comes from the request body, and the task resets every user still
                // in the list.
                return await CreateTaskAsync(operatorID, operatorGUID, panel, deleteUserList, _stpanel, defaultUser.Priority,
                    update);
            }
            catch (Exception e)
            {
                // The whole request body is serialized into the event args so the log shows which
                // reset was asked for.
                var exceptionInfo = JsonConvert.SerializeObject(defaultUser);
                ErrorCode err = e is RPSApiException exception ? exception.Error : ErrorCode.UnspecificError;
                string innerError = e is RPSApiException ? e.Message : "";

                ErrorEventArgs eventArgs = new ErrorEventArgs(e,
                    GetActivityModel(err, panel), exceptionInfo);

                Logger.Error(e, eventArgs.Message);

                return HandleResult(ResultType.Failure, err, innerError);
            }
        }

        /// <summary>
        /// Turns each input entry into a PanelUserModel carrying the panel's default user for that
        /// index. The input's own attributes are used only for the optional validation. Users are
        /// processed one after another, and an empty input gives an empty list.
        /// </summary>
        private async Task<List<PanelUserModel>> MakeDeleteListBasicAsync(IEnumerable<PanelUserBasicModel> userList, bool tryValid, STBasePanel stpanel, RPSDatabase.BLL.DTO.PanelDTO panel)
        {
            var result = new List<PanelUserModel>();
   
            foreach (var u in userList)
            {
                var helper = new PIFHelper();
                if (tryValid)
                {
                    // Validation throws on an invalid entry, which stops the loop so that no
                    // partial list is returned.
                    await helper.ValidUserAttributeAsync(GetUserName(), panel, u.index, u.user, stpanel);
                }

                var userInfo = await helper.GetDefaultUserAsync(GetUserName(), panel, u.index, stpanel);

                result.Add(new PanelUserModel()
                {
                    index = u.index,
                    user = userInfo
                });
            }

            return result;
        }
    }
}
