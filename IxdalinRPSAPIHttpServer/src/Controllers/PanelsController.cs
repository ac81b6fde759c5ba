/*
 * Serves the version 2 endpoints that read and change three kinds of panel connection settings: IP
 * address and port, cellular data, and cloud ID. Every action first calls CheckRequest and
 * continues only when it returns an OkNegotiatedContentResult of MessageInfoModel. After that,
 * each setting has its own store. IP settings are kept as the first two comma-separated fields of
 * the panel DTO's TempPassCode, cellular data is kept in PanelCellular, and the cloud ID is the
 * PanelID of an RPSAccountPanelMapping record. The setters log the request body at Debug level
 * before they validate it. In every failure path, an RPSApiException keeps its own error code and
 * any other exception becomes INTERNAL_SERVER_ERROR; the error is logged with an activity model
 * and returned through HandleResult as ST_FAIL.
 */
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Results;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [ApiVersion("2")]
    [ApiVersion("1")]
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public partial class PanelsController : BaseRPSApiController
    {       

        /// <summary>
        /// Gets IP settings of an RPE panel
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <returns>An object of <see cref="PanelIPModel">PanelIPModel</see></returns>
        [HttpGet, Route("panels/{guid}/ip"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> GetIPInfo(string guid)
        {
            try
            {
                // This is the permission gate that every action uses. CheckRequest is asked about
                // account-management object handling, and only an OkNegotiatedContentResult
                // carrying a MessageInfoModel lets the action go on. Any other result, such as a
                // rejection, is returned to the caller unchanged.
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }
                // The address and port are taken from the stored panel record. GetPanelDTOAsync
                // runs first and its DTO is passed to GetNetworkInfoFromPanelDTO; a null result is
                // handled below as a missing panel.
                RPSDatabase.BLL.RPSPanel.NetworkInfo ipInfo = RPSDatabase.BLL.RPSPanel.GetNetworkInfoFromPanelDTO(await GetPanelDTOAsync(guid));

                PanelIPModel ip = new PanelIPModel();

                if (ipInfo != null)
                {
                    ip.IPAddress = ipInfo.IPAddress;
                    // TryParse leaves port at 0 when the stored text is empty or not a number, so
                    // a stored port of "abc" is reported as 0 and the request does not fail.
                    int.TryParse(ipInfo.Port, out int port);
                    ip.Port = port;
                }
                else
                {
                    // There is no separate not-found check before this point, so this null branch
                    // is the only way this getter reports PANEL_NOT_FOUND.
                    throw new RPSApiException("Unable to get IP settings from database",ErrorCode.PANEL_NOT_FOUND);
                }


                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, ip);
            }
            catch (Exception e)
            {
                // The panel is loaded again here because no panel variable from the try block is
                // in scope. It is used only to build the activity model for the log entry.
                PanelDTO panel = await GetPanelDTOAsync(guid);
                // An RPSApiException keeps its own code, for example PANEL_NOT_FOUND from the null
                // branch above. Any other exception type is reported as INTERNAL_SERVER_ERROR, and
                // in both cases the exception message is sent back as the detail.
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }

        /// <summary>
        /// Sets the IP settings of the target panel.
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <param name="ip">IP settings</param>
        /// <returns></returns>
        [HttpPut, Route("panels/{guid}/ip"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> SetIPInfo(string guid, [FromBody] PanelIPModel ip)
        {
            // Declared outside the try block so that the catch can pass whichever panel was loaded
            // to GetActivityModel. It is still null when the failure happens before the panel
            // lookup.
            PanelDTO panel = null;
            string msg = string.Empty;
            if (ip != null)
            {
                // The body is serialized only for the debug log. When there is no body, an empty
                // string is logged.
                msg = JsonConvert.SerializeObject(ip, Formatting.Indented);
            }
            Logger.Debug("Received request to change IP settings for panel {Guid}:\n{Json}", guid, msg);
            try
            {
                // Model validation and the port range check both run before CheckRequest, so a
                // malformed body is rejected with INVALID_API_SETTINGS before permissions are
                // looked at.
                if (!ModelState.IsValid)
                {
                    throw new RPSApiException("Invalid setting", ErrorCode.INVALID_API_SETTINGS);
                }
                // Ports from 0 to 65535 inclusive are accepted; 65536 or -1 is rejected with
                // INVALID_API_SETTINGS.
                if (ip.Port > 65535 || ip.Port < 0)
                {
                    throw new RPSApiException("IP port out of range", ErrorCode.INVALID_API_SETTINGS);
                }
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                // An address of up to 63 characters is accepted. A 64-character value is rejected
                // here, before the panel is loaded.
                if(ip.IPAddress.Length > 63)
                {
                    throw new RPSApiException("IP address attribute can't be longer than 63 characters", ErrorCode.INVALID_API_SETTINGS);
                }

                panel = await GetPanelDTOAsync(guid);

                // The IP settings live inside TempPassCode as a comma-separated list whose first
                // two fields are address and port; if TempPassCode is empty it is built from the
                // requested address and port.
                if (!string.IsNullOrWhiteSpace(panel.TempPassCode))
                {
                    string[] codeParts = panel.TempPassCode.Split(',');
                    if(codeParts.Length >= 3)
                    {
                        codeParts[0] = ip.IPAddress;
                        codeParts[1] = ip.Port.ToString();
                        panel.TempPassCode = string.Join(",", codeParts);
                    }
                    else
                    {
                        panel.TempPassCode = $"{ip.IPAddress},{ip.Port},15";
                    }
                }
                else
                {
                    panel.TempPassCode = $"{ip.IPAddress},{ip.Port},15";
                }

                // The DTO is saved through RPSPanel first and then passed to PanelDtoManager's
                // UpdateAsync. If ChangeAsync throws, the second call never runs and the catch
                // reports the error.
                await RPSPanel.ChangeAsync(panel);
                await PanelDtoManager.GetInstance().UpdateAsync(panel);
                // The response echoes the request model; the stored values are not read back.
                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, ip);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }

        /// <summary>
        /// Gets cellular settings of an RPE panel
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <returns>An object of <see cref="CellularInfoModel">CellularInfoModel</see></returns>
        [HttpGet, Route("panels/{guid}/cellular"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> GetCellularInfo(string guid)
        {
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }
                // Cellular data is looked up by guid in its own PanelCellular store, not taken
                // from the panel DTO.
                PanelCellularDataDTO cellularInfo = await PanelCellular.GetAsync(guid);
                CellularInfoModel cellular = new CellularInfoModel();
                // IP is always created, so the response has an IP object even when the stored port
                // is missing.
                cellular.IP = new PanelIPModel();

                if (cellularInfo != null)
                {
                    cellular.IP.IPAddress = cellularInfo.IPAddress;
                    // The nullable Port and UseVPN values are copied only when they are set;
                    // otherwise the model keeps its own defaults for them.
                    if (cellularInfo.Port.HasValue)
                        cellular.IP.Port = cellularInfo.Port.Value;
                    cellular.MEID = cellularInfo.MEID;
                    cellular.Description = cellularInfo.Description;
                    cellular.CellNumber = cellularInfo.PhoneNumber;
                    if(cellularInfo.UseVPN.HasValue)
                        cellular.UseVPN = cellularInfo.UseVPN.Value;
                }
                else
                {
                    // A missing cellular record is reported as PANEL_NOT_FOUND, with the same
                    // message text that the IP getter uses.
                    throw new RPSApiException("Unable to get IP settings from database", ErrorCode.PANEL_NOT_FOUND);
                }

                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, cellular);
            }
            catch (Exception e)
            {
                PanelDTO panel = await GetPanelDTOAsync(guid);
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }

        /// <summary>
        /// Sets the cellular settings of the target panel.
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <param name="cellular">Cellular setting</param>
        /// <returns></returns>
        [HttpPut, Route("panels/{guid}/cellular"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> SetCellularInfo(string guid, [FromBody] CellularInfoModel cellular)
        {
            PanelDTO panel = null;
            string msg = string.Empty;
            if (cellular != null)
            {
                msg = JsonConvert.SerializeObject(cellular, Formatting.Indented);
            }
            Logger.Debug("Received request to change cellular settings for panel {Guid}:\n{Json}", guid, msg);
            try
            {
                if (!ModelState.IsValid)
                {
                    throw new RPSApiException("Invalid setting", ErrorCode.INVALID_API_SETTINGS);
                }
                if (cellular.IP.Port > 65535 || cellular.IP.Port < 0)
                {
                    throw new RPSApiException("IP port out of range", ErrorCode.INVALID_API_SETTINGS);
                }
                // A cell number of up to 32 characters is accepted; 33 or more is rejected before
                // any store is touched.
                if (cellular.CellNumber.Length > 32)
                {
                    throw new RPSApiException("Cell number attribute cannot be longer than 32 characters.", ErrorCode.INVALID_API_SETTINGS);
                }
                // A port of 0 is replaced with 7700. The change is made on the request model, so
                // the response also shows 7700.
                if(cellular.IP.Port == 0)
                {
                    cellular.IP.Port = 7700;
                }

                // The permission check runs only after the range checks and the port default
                // above. The address length check comes after it.
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                if (cellular.IP.IPAddress.Length > 63)
                {
                    throw new RPSApiException("IP address attribute can't be longer than 63 characters", ErrorCode.INVALID_API_SETTINGS);
                }

                // The existing record is loaded, and its six mapped fields are all overwritten
                // from the request. Any other fields of the loaded record keep their values when
                // it is saved.
                PanelCellularDataDTO cellularDto = await PanelCellular.GetAsync(guid);

                cellularDto.IPAddress = cellular.IP.IPAddress;
                cellularDto.Port = cellular.IP.Port;
                cellularDto.Description = cellular.Description;
                cellularDto.PhoneNumber = cellular.CellNumber;
                cellularDto.UseVPN = cellular.UseVPN;
                cellularDto.MEID = cellular.MEID;
                
                // The record is written back under the same guid it was loaded with.
                await PanelCellular.ChangeAsync(cellularDto, guid);
                
                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, cellular);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }

        /// <summary>
        /// Gets cloud id of an RPE panel
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <returns>An object of <see cref="CloudInfoModel">CloudInfoModel</see></returns>
        [HttpGet, Route("panels/{guid}/cloud"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> GetCloudInfo(string guid)
        {
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }
                CloudInfoModel cloud = new CloudInfoModel();

                // Cloud support is decided by whether an account-panel mapping exists. That
                // mapping's PanelID is what this API returns as the cloud ID.
                AccountPanelMappingDTO cloudInfo = await RPSAccountPanelMapping.GetAsync(guid);
                if(cloudInfo == null)
                    throw new NotSupportedException("Panel does not support cloud connectivity.");
                cloud.CloudID = cloudInfo.PanelID;

                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, cloud);
            }
            catch (NotSupportedException e)
            {
                // NotSupportedException is caught before the general handler, so a missing mapping
                // is returned as PANEL_DOES_NOT_SUPPORT_CLOUD with no detail text, not as
                // INTERNAL_SERVER_ERROR.
                PanelDTO panel = await GetPanelDTOAsync(guid);
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(ErrorCode.PANEL_DOES_NOT_SUPPORT_CLOUD, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, ErrorCode.PANEL_DOES_NOT_SUPPORT_CLOUD);
            }
            catch (Exception e)
            {
                PanelDTO panel = await GetPanelDTOAsync(guid);
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }

        /// <summary>
        /// Sets the cloud id of the target panel.
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <param name="cloud">Cloud Id settings</param>
        /// <returns></returns>
        [HttpPut, Route("panels/{guid}/cloud"), MapToApiVersion("2"), RPSAuthorize]
        public async Task<IHttpActionResult> SetCloudInfo(string guid, [FromBody] CloudInfoModel cloud)
        {
            PanelDTO panel = null;
            string msg = string.Empty;
            if (cloud != null)
            {
                msg = JsonConvert.SerializeObject(cloud, Formatting.Indented);
            }
            Logger.Debug("Received request to change cloud ID for panel {Guid}:\n{Json}", guid, msg);
            try
            {
                if (!ModelState.IsValid)
                {
                    throw new RPSApiException("Invalid setting", ErrorCode.INVALID_API_SETTINGS);
                }
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                // The ID must be exactly seven characters, all taken from the listed set.
                // "ACD3457" matches, while "ABC1234" fails because B, 1 and 2 are not in the set.
                Regex cloudIdRegex = new Regex(@"^[ACDEFGHJKLMNPQRSTUVWXY345679]{7}$");
                Match cloudIdMatch = cloudIdRegex.Match(cloud.CloudID);
                if (!cloudIdMatch.Success)
                {
                    throw new RPSApiException("Cloud Id must be 7 characters long and can consist only of these characters: 'ACDEFGHJKLMNPQRSTUVWXY345679'", ErrorCode.INVALID_API_CLOUD_ID_FORAMT);
                }
                // The format is checked before the mapping is loaded, so a badly formed ID on a
                // panel without cloud support reports the format error first.
                AccountPanelMappingDTO cloudInfo = await RPSAccountPanelMapping.GetAsync(guid);

                if(cloudInfo == null)
                    throw new NotSupportedException("Panel does not support cloud connectivity.");

                // Only PanelID is changed; the rest of the loaded mapping is saved back as it was.
                cloudInfo.PanelID = cloud.CloudID;

                await RPSAccountPanelMapping.ChangeAsync(cloudInfo, guid);

                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, cloud);
            }
            catch (NotSupportedException e)
            {
                // This method never assigns panel, so GetActivityModel receives null in both catch
                // blocks.
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(ErrorCode.PANEL_DOES_NOT_SUPPORT_CLOUD, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, ErrorCode.PANEL_DOES_NOT_SUPPORT_CLOUD);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, e.Message, null);
            }
        }
    }
}
