/*
 * An ASP.NET Web API controller that serves the panels' connection settings: it reads the VPN
 * entries, reads and writes each panel's connectivity, and reads and writes the preferred
 * connection order. Each handler first calls CheckRequest with an operation type. Reads use
 * StatusGet; writes use ACCOUNT_MANAGEMENT_OBJECTS_HANDLING. The handler then works through
 * PanelCommandHelper or _PanelHandler.Value. Several public async actions run a private
 * synchronous worker on the thread pool through Task.Run. Every worker and inline action catches
 * its own exceptions, logs them with an ErrorEventArgs built from GetActivityModel, and turns them
 * into a HandleResult error response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using System.Net;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Microsoft.Web.Http;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;


namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// Both API versions map to the same actions, and the version is read from the route segment,
    /// so a request to rpsapi/v1/... and one to rpsapi/v2/... reach the same code.
    /// </summary>
    [ApiVersion("1")]
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class ConnectionTypesController : BaseRPSApiController
    {
        #region GetVPNSetting
        [HttpGet, Route("connectionTypes/vpn/{name}")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(VPNGetResponseModel))]
        public async Task<IHttpActionResult> GetVPNSettingAsync(string name)
        {
            // Only exceptions raised outside the worker's own try/catch get here, for example one
            // thrown from inside the worker's catch block.
            try
            {
                return await Task.Run(() => 
                { return GetVPNSetting(name); });
            }
            catch (Exception e)
            {
                // The mapped code is used only for the logged activity model; the response always
                // carries UnknownError, with the message, inner exception text and stack trace
                // joined together.
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error), new object[] { name });
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Exception, ErrorCode.UnknownError, e.Message + e.InnerException?.ToString() + e.StackTrace, null);
            }
        }
        private IHttpActionResult GetVPNSetting(string name)
        {
            PanelDTO panel = null;

            try
            {
                var checkResult = CheckRequest(OperationType.StatusGet);
                // Any result other than an OkNegotiatedContentResult<MessageInfoModel> goes
                // straight back to the caller, so the handler stops before it reads any settings.
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                var panelCmdHelper = new Ixdalin.RPS.Scheduler.Utilities.PanelCommandHelper();
                // The route value is matched against both vpnID and vpnName. If several entries
                // match, the first one in the order GetVPNSettings returns them is used.
                var vpnInRPS = panelCmdHelper.GetVPNSettings().Where(t => (t.vpnID == name ||t.vpnName == name)).FirstOrDefault();
                if (vpnInRPS == null)
                {
                    // This is caught by the local catch below, which returns VPNSettingNotFound
                    // together with this message.
                    throw new RPSApiException("VPN settings not found in RPS.", ErrorCode.VPNSettingNotFound);
                }
                // Only these four fields are copied into a new object, and the password is
                // replaced by a fixed mask, so the stored password is not sent in the response.
                var outInRPS = new RPS_VPNConnection();
                outInRPS.vpnID = vpnInRPS.vpnID;              
                outInRPS.connectionName = vpnInRPS.connectionName;
                outInRPS.vpnName = vpnInRPS.vpnName;
                outInRPS.userName = vpnInRPS.userName;
                outInRPS.password = "*******";
                
                return HandleResult(ResultType.Success, ErrorCode.NoError, outInRPS);
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                // Only RPSApiException messages reach the client; for any other exception the
                // response message is null, and the details appear only in the log.
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error, panel), name);
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }
        #endregion

        #region GetAllVPNSettings
        [HttpGet, Route("connectionTypes/vpn")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(VPNsGetResponseModel))]
        public async Task<IHttpActionResult> GetAllVPNSettingsAsync()
        {
            try
            {
                return await Task.Run(() =>
                { return GetAllVPNSettings(); });
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error));
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Exception, ErrorCode.UnknownError, e.Message + e.InnerException?.ToString() + e.StackTrace, null);
            }
        }
        private IHttpActionResult GetAllVPNSettings()
        {
            try
            {
                var checkResult = CheckRequest(OperationType.StatusGet);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                var panelCmdHelper = new Ixdalin.RPS.Scheduler.Utilities.PanelCommandHelper();
                // Every entry is copied with its password masked in the same way as the
                // single-item lookup. An empty source produces an empty list and still returns
                // Success.
                var vpnsInRPS = panelCmdHelper.GetVPNSettings();

                var outInRPSs = new List<RPS_VPNConnection>();

                foreach(var vpnInRPS in vpnsInRPS)
                {
                    var outInRPS = new RPS_VPNConnection();
                    outInRPS.vpnID = vpnInRPS.vpnID;  
                    outInRPS.connectionName = vpnInRPS.connectionName;
                    outInRPS.vpnName = vpnInRPS.vpnName;
                    outInRPS.userName = vpnInRPS.userName;
                    outInRPS.password = "*******";
                    outInRPSs.Add(outInRPS);
                }
                
                
                return HandleResult(ResultType.Success, ErrorCode.NoError, outInRPSs);
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error));
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }
        #endregion


        #region GetConnectionInfo
        [HttpGet, Route("connectionTypes/")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(ConnectivitiesGetResponseModel))]
        public async Task<IHttpActionResult> GetConnectionInfoAsync()
        {
            // This action runs inline instead of through Task.Run, because it awaits a panel
            // lookup for each entry.
            List<Connectivity> connectivities = new List<Connectivity>();

            try
            {
                var checkResult = CheckRequest(OperationType.StatusGet);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                connectivities = _PanelHandler.Value.GetConnectionInfo();

                List<ConnectivityExt> connectivitiesExt = new List<ConnectivityExt>();

                // Null entries are skipped. So is any entry whose GUID gives no panel from
                // GetPanelExAsync for the current user, and that entry is left out of the response
                // without an error, so the result can be shorter than the handler's list.
                foreach (var connectivity in connectivities)
                {
                    if (connectivity != null)
                    {
                        var panel = await StateData.GetInstance().GetPanelExAsync(GetUserName(), connectivity.GUID, false);

                        if (panel != null)
                        {
                            // The display name comes from the looked-up panel; GUID, ConnectType
                            // and VPN are copied from the handler's entry.
                            ConnectivityExt conn = new ConnectivityExt
                            {
                                Name = panel.Name,
                                GUID = connectivity.GUID,
                                ConnectType = connectivity.ConnectType,
                                VPN = connectivity.VPN
                            };

                            connectivitiesExt.Add(conn);
                        }
                    } 
                }

                return HandleResult(ResultType.Success, ErrorCode.NoError, connectivitiesExt);
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error));
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }

        #endregion

        #region SetConnectivityInfo
        [HttpPut, Route("connectionTypes/")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(MessageInfoModel))]
        public async Task<IHttpActionResult> SetConnectionInfoAsync([FromBody] List<Connectivity> connectivities)
        {
            // Convert the Connectivity to JSON text as get around of NLog version 4.4
            string connectivityJson = string.Empty;
            if (connectivities != null)
            {
                connectivityJson = JsonConvert.SerializeObject(connectivities, Formatting.Indented);
            }
            // The request is logged before the permission check, so rejected requests also show up
            // in the debug log.
            Logger.Debug("Received request to setup panel's connectivity:\n{Json}", connectivityJson);

            try
            {
                var checkResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                List<Task> allTask = new List<Task>();
                
                // A null body throws here when the loop starts; the catch then reports
                // UnknownError with no message.
                foreach (var info in connectivities)
                {
                    // Each panel lookup starts at once and they run at the same time; their
                    // results are not read, and only a fault matters.
                    allTask.Add(GetPanelDTOAsync(info.GUID));
                }

                // If any lookup faults, await rethrows its exception and SetConnectionInfoAsync is
                // never called, so nothing from the request is applied.
                await Task.WhenAll(allTask.ToArray());

                await _PanelHandler.Value.SetConnectionInfoAsync(connectivities);
                return HandleResult(ResultType.Success, ErrorCode.NoError);
            }
            catch (Exception e)
            {
                // The body is serialized again here without indentation, for the error arguments,
                // separately from the indented debug log above.
                var connectivitiesJson = JsonConvert.SerializeObject(connectivities);
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error), connectivitiesJson);
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }
        #endregion

        #region GetConnectionDefault
        [HttpGet, Route("connectionTypes/priorities")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(ConnectivityDefaultGetResponseModel))]
        public async Task<IHttpActionResult> GetConnectionDefaultAsync()
        {
            try
            {
                // The worker runs on the thread pool, and its IHttpActionResult, success or error,
                // is returned as-is.
                return await Task.Run(() => { return GetConnectionDefault(); });
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error));
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Exception, ErrorCode.UnknownError, e.Message + e.InnerException?.ToString() + e.StackTrace, null);
            }
        }
        private IHttpActionResult GetConnectionDefault()
        {
            ConnectionDefault connDefault = new ConnectionDefault();

            try
            {
                var checkResult = CheckRequest(OperationType.StatusGet);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                // The value from the handler replaces the empty ConnectionDefault created above,
                // and the response carries it.
                connDefault = _PanelHandler.Value.GetConnectionDefault();

                return HandleResult(ResultType.Success, ErrorCode.NoError, connDefault);
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error));
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }
        #endregion

        #region SetConnectionDefault
        [HttpPut, Route("connectionTypes/priorities")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(MessageInfoModel))]
        public async Task<IHttpActionResult> SetConnectionDefaultAsync([FromBody]ConnectionDefault connectionDefault)
        {
            try
            {
                // The same wrapper pattern as the GET: the outer catch reports
                // ResultType.Exception with UnknownError, and it also hands the raw
                // connectionDefault to the error arguments.
                return await Task.Run(() => { return SetConnectionDefault(connectionDefault); });
            }
            catch (Exception e)
            {
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error), connectionDefault);
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Exception, ErrorCode.UnknownError, e.Message + e.InnerException?.ToString() + e.StackTrace, null);
            }
        }
        private IHttpActionResult SetConnectionDefault([FromBody]ConnectionDefault connectionDefault)
        {
            // Convert the Connectivity to JSON text as get around of NLog version 4.4
            string connDefaultJson = string.Empty;
            if (connectionDefault != null)
            {
                connDefaultJson = JsonConvert.SerializeObject(connectionDefault, Formatting.Indented);
            }
            // As in SetConnectionInfoAsync, logging happens before CheckRequest, so denied
            // attempts are still recorded with their payload.
            Logger.Debug("Received request to setup preferred connection order:\n{Json}", connDefaultJson);

            try
            {
                var checkResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                    return checkResult;

                // The handler reports an unaccepted priority order by returning false, not by
                // throwing. That false is turned into ConnectivityPriorityInvalid here, and the
                // local catch returns that code with the message.
                if (!_PanelHandler.Value.SetConnectionDefault(connectionDefault))
                {
                    throw new RPSApiException(string.Format($"Invalid Priorities setting."), ErrorCode.ConnectivityPriorityInvalid);
                }

                return HandleResult(ResultType.Success, ErrorCode.NoError);
            }
            catch (Exception e)
            {
                // Despite its name, this holds the ConnectionDefault serialized as compact JSON,
                // for the error arguments.
                var connectivitiesJson = JsonConvert.SerializeObject(connectionDefault);
                var error = e is RPSApiException ? (e as RPSApiException).Error : ErrorCode.UnknownError;
                var message = e is RPSApiException ? e.Message : null;

                var errorArgs = new ErrorEventArgs(e, GetActivityModel(error), connectivitiesJson);
                Logger.Error(e, errorArgs.Message);

                return HandleResult(ResultType.Error, error, message);
            }
        }
        #endregion
    }
}
