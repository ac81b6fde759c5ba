/*
 * Serves the general panel endpoints: listing with filters and paging, reading one panel,
 * computing its capabilities, and reading, setting or removing its preferred connection types.
 * Each action passes the same CheckRequest gate as the settings endpoints and turns exceptions
 * into HandleResult failures in the same way. GetAllPanelsAsync loads every panel from StateData,
 * logs account numbers that cannot be parsed, hands the list to QueryFilter, and then applies
 * paging. QueryFilter combines all supplied filters with AND and throws PANEL_NOT_FOUND when
 * nothing is left, and the listing action returns that code as ST_OK. Connection types are read
 * through PanelManager, while setting and removing them goes through _PanelHandler.Value.
 */
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using BasePanel;
using Newtonsoft.Json;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Results;
using Ixdalin.RPS.APIHttpServer.ExampleModel;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    public partial class PanelsController : BaseRPSApiController
    {
        #region GET

        /// <summary>
        /// Get all panels
        /// </summary>
        /// <param name="guid">Filter by panel Guid</param>
        /// <param name="destinationPath1">Filter by destination path 1</param>
        /// <param name="panelType">Filter by panel type</param>
        /// <param name="panelName">Filter by panel name</param>
        /// <param name="description">Filter by description</param>
        /// <param name="address">Filter by address</param>
        /// <param name="city">Filter by city</param>
        /// <param name="state">Filter by state</param>
        /// <param name="zipCode">File by zip code</param>
        /// <param name="contact">Filter by contact</param>
        /// <param name="createDate">Filter by date desired panel created</param>
        /// <param name="lastModified">Filter by last modified date</param>
        /// <param name="lastCommunication">Filter by date of last communication</param>
        /// <param name="voicePhone">Filter by phone number</param>
        /// <param name="romRevision">Filter by rom revision</param>
        /// <param name="account">Filter by account range</param>
        /// <param name="lastReceive">Filter by last receive</param>
        /// <param name="lastSend">Filter by last send</param>
        /// <param name="isRemoteUserSupported">Filter by the ability for the panel to accomodate networked concurrent RUI sesssions</param>
        /// <returns>An array of <see cref="PanelDTO">PanelDTO</see>. Each PanelDTO contains additional parameters. For details please see the example response.</returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PanelsGetResponseModel))]
        [HttpGet, Route("panels"), RPSAuthorize]
        public async Task<IHttpActionResult> GetAllPanelsAsync(
            [FromUri] string panelType = null,
            [FromUri] string panelName = null,
            [FromUri] string description = null,
            [FromUri] string address = null,
            [FromUri] string city = null,
            [FromUri] string state = null,
            [FromUri] string zipCode = null,
            [FromUri] string contact = null,
            [FromUri] DateRange createDate = null,
            [FromUri] DateRange lastModified = null,
            [FromUri] DateRange lastCommunication = null,
            [FromUri] string voicePhone = null,
            [FromUri] string romRevision = null,
            [FromUri] AccountRange account = null,
            [FromUri] DateRange lastReceive = null,
            [FromUri] DateRange lastSend = null,
            [FromUri] string guid = null,
            [FromUri] string destinationPath1 = null,
            [FromUri] bool? isRemoteUserSupported = null,
            [FromUri] int? currentPage = null,
            [FromUri] int? pageSize = null)
        {
            try
            {
                Logger.Debug("Received request to get all panels.");

                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                // Every panel is loaded at once, and all filtering and paging below happen in
                // memory.
                List<PanelDTO> panels = await StateData.GetInstance().GetAllPanelsAsync();

                // When no panels exist at all, the empty list is returned as success without
                // filtering. PANEL_NOT_FOUND can only come up when panels exist but none pass the
                // filters.
                if (panels.Count() > 0)
                {
                    // Check for account numbers that may not be able to parse.
                    // Issue a log line containing the panel name of the potential error.
                    foreach (var panel in panels)
                    {
                        try
                        {
                            // This parse only tests the value; the result is thrown away and a
                            // failure is logged at Info level. A panel with account "12G4"
                            // therefore stays in the list, although the account filter in
                            // QueryFilter drops it whenever an account range is given.
                            var accountNum = ulong.Parse(panel.AccountID, System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception e)
                        {
                            Logger.Info("Warning. The account # \"" + panel.AccountID + "\" for panel\"" + panel.Name + "\" is not a parse-able number.");
                        }
                    }

                    // All query parameters except the paging ones are passed on. Any parameter
                    // left null does not filter.
                    var panelsValids = QueryFilter(panels, panelType, panelName, description, address, city, state, zipCode, contact, createDate, lastModified, lastCommunication, voicePhone, romRevision, account, lastReceive, lastSend, guid, destinationPath1, isRemoteUserSupported);

                    // Paging is 0-based.
                    pageSize = CheckPageSize(currentPage, pageSize);
                    // CheckPageSize sets the page size that is actually used. When it returns
                    // null, no paging is done and the whole filtered list is returned. With
                    // currentPage 2 and pageSize 10, items 20 to 29 are returned, and a missing
                    // currentPage counts as page 0.
                    if (pageSize != null)
                    {
                        panelsValids = panelsValids.Skip((currentPage ?? 0) * pageSize.Value).Take(pageSize.Value).ToList();
                    }

                    return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, panelsValids);
                }
                else
                {
                    return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, panels);
                }
            }
            catch (Exception e)
            {
                // Only RPSApiException messages are sent as detail; any other exception returns no
                // detail text.
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                string detail = e is RPSApiException ? e.Message : null;
                // There is no single panel to report here, so the raw query string takes the place
                // of the guid in the log entry.
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error), Request.RequestUri.Query);
                Logger.Error(e, args.Message);
                ResultType result = ResultType.ST_FAIL;
                // Here PANEL_NOT_FOUND comes from QueryFilter matching nothing. It is returned as
                // ST_OK so that an empty search does not count as a failure, but the code and
                // message still go back with no data.
                if (error == ErrorCode.PANEL_NOT_FOUND)
                    result = ResultType.ST_OK;
                return HandleResult(result, error, detail, null);
            }
        }

        #endregion

        #region GET

        /// <summary>
        /// Get panel GUID
        /// </summary>
        /// <param name="guid">GUID of the targeted panel</param>
        /// <returns>An object of PanelDTO</returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PanelGetResponseModel))]
        [HttpGet, Route("panels/{guid}"), RPSAuthorize]
        public async Task<IHttpActionResult> GetPanelAsync(string guid)
        {
            PanelDTO panel = null;
            Logger.Debug("Received request to get panel {Guid}", guid);
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                // The DTO loaded here is also the response body and is returned as it is.
                panel = await GetPanelDTOAsync(guid);
                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, panel);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                string detail = e is RPSApiException ? e.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, detail, null);
            }
        }

        /// <summary>
        /// Compute panel capabilities
        /// </summary>
        /// <param name="guid">GUID of the targeted panel</param>
        /// <returns>An object of <see cref="PanelCapability">PanelCapability</see></returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(PanelCapabilityGetResponseModel))]
        [HttpGet, Route("panels/{guid}/capabilities"), RPSAuthorize]
        public async Task<IHttpActionResult> GetCapabilitiesAsync(string guid)
        {
            PanelDTO panel = null;
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                panel = await GetPanelDTOAsync(guid);

                // Capabilities are computed by a new PIFHelper, using the current user name and
                // the panel loaded above.
                PanelCapability capability = await new PIFHelper().GetCapabilityAsync(GetUserName(), panel);
                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, capability);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                // Unlike the other handlers, this one passes the error message to ErrorEventArgs
                // instead of the guid. For errors that are not RPSApiException, that message is an
                // empty string.
                string message = e is RPSApiException ? e.Message : "";
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), message);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, message, null);
            }
        }

        /// <summary>
        /// Gets a list of panel's available communication methods and their priority
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <returns></returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(ConnectivityGetResponseModel))]
        [HttpGet, Route("panels/{guid}/connectionTypes"), RPSAuthorize]
        public async Task<IHttpActionResult> GetConnectionInfoAsync(string guid)
        {
            PanelDTO panel = null;
            Connectivity connInfo = new Connectivity();
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }
                panel = await GetPanelDTOAsync(guid);
                // The panel record supplies only Name; GUID, ConnectType and VPN come from
                // PanelManager's connectivity data for the same guid.
                connInfo = await PanelManager.GetInstance().GetConnectionInfoAsync(guid);

                ConnectivityExt extendInfo = new ConnectivityExt()
                {
                    Name = panel.Name,
                    GUID = connInfo.GUID,
                    ConnectType = connInfo.ConnectType,
                    VPN = connInfo.VPN
                };

                return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR, extendInfo);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                string detail = e is RPSApiException ? e.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error, panel), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, detail, null);
            }
        }

        #endregion

        #region PUT

        /// <summary>
        /// Sets available connection types for the target panel. Accepted values are Ethernet, CloudID, Cellular.
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <param name="connectivity">connectivity settings</param>
        /// <returns></returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(MessageInfoModel))]
        [HttpPut, Route("panels/{guid}/connectionTypes"), RPSAuthorize]
        public async Task<IHttpActionResult> SetConnectionInfoAsync(string guid, [FromBody] Connectivity connectivity)
        {
            string msg = string.Empty;
            if (connectivity != null)
            {
                msg = JsonConvert.SerializeObject(connectivity, Formatting.Indented);
            }
            // The doubled braces in the interpolated string produce the literal text {Guid} and
            // {Json}, so the logger still receives them as named placeholders that are filled from
            // the two arguments.
            Logger.Debug($"Received request to set connectivity for panel {{Guid}}:\n{{Json}}", guid, msg);
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }

                // The guid in the route must equal the GUID in the body exactly, because
                // string.Equals compares ordinally and case matters. A mismatch is rejected with
                // INVALID_API_CLOUD_ID_FORAMT before the panel is loaded.
                if (!guid.Equals(connectivity.GUID))
                    throw new RPSApiException("Panel GUID does not match, please verify the setting", ErrorCode.INVALID_API_CLOUD_ID_FORAMT);


                PanelDTO panel = await GetPanelDTOAsync(guid);

                // If the panel lookup returns null, nothing is saved and the result is ST_FAIL
                // with PANEL_NOT_EXIST.
                if (panel != null)
                {
                    connectivity.GUID = guid;
                    // The handler takes a list, so the single setting is wrapped in a one-item
                    // list.
                    List<Connectivity> connectInfoList = new List<Connectivity>();
                    connectInfoList.Add(connectivity);
                    await _PanelHandler.Value.SetConnectionInfoAsync(connectInfoList);
                    return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR);
                }

                return HandleResult(ResultType.ST_FAIL, ErrorCode.PANEL_NOT_EXIST);
            }
            catch (Exception e)
            {
                // The body is serialized again so that the error log carries the rejected
                // settings. A null body serializes as the text "null".
                string parameters = JsonConvert.SerializeObject(connectivity);
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                string detail = e is RPSApiException ? e.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error), guid, parameters);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, detail, null);
            }
        }

        #endregion

        #region DELETE

        /// <summary>
        /// Removes customized connectivity settings of the target panel and uses the connectivity priority defined in the Settings.ini file instead (default action).
        /// </summary>
        /// <param name="guid">guid of the target panel</param>
        /// <returns></returns>
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(MessageInfoModel))]
        [HttpDelete, Route("panels/{guid}/connectionTypes"), RPSAuthorize]
        public async Task<IHttpActionResult> RemoveConnectionInfoAsync(string guid)
        {
            Logger.Debug("Received request to remove connectivity and use default connectivity priority for panel {Guid}", guid);
            try
            {
                IHttpActionResult retResult = CheckRequest(OperationType.ACCOUNT_MANAGEMENT_OBJECTS_HANDLING);
                if (retResult as OkNegotiatedContentResult<MessageInfoModel> == null)
                {
                    return retResult;
                }
                // A panel can be reset only if the handler holds a customized entry with a
                // matching GUID. A guid with no such entry returns ST_FAIL with PANEL_NOT_FOUND,
                // whether or not the panel itself exists.
                if (_PanelHandler.Value.GetConnectionInfo().Where(c => c.GUID == guid).FirstOrDefault() != null)
                {
                    await _PanelHandler.Value.RemoveConnectionInfoAsync(guid);
                    return HandleResult(ResultType.ST_OK, ErrorCode.NO_ERROR);
                }

                return HandleResult(ResultType.ST_FAIL, ErrorCode.PANEL_NOT_FOUND);
            }
            catch (Exception e)
            {
                ErrorCode error = e is RPSApiException ? ((RPSApiException)e).Error : ErrorCode.INTERNAL_SERVER_ERROR;
                string detail = e is RPSApiException ? e.Message : null;
                // No panel is loaded by this action, so the activity model is built from the error
                // code alone.
                ErrorEventArgs args = new ErrorEventArgs(e, GetActivityModel(error), guid);
                Logger.Error(e, args.Message);
                return HandleResult(ResultType.ST_FAIL, error, detail, null);
            }
        }

        #endregion


        #region Private Method

        /// <summary>
        /// Applies each supplied filter in turn, and each one narrows the list left by the one
        /// before, so every given filter must hold. Null arguments are skipped, and a panel whose
        /// field is null never matches a filter that is active. An empty result throws
        /// PANEL_NOT_FOUND rather than returning an empty list.
        /// </summary>
        private List<PanelDTO> QueryFilter(List<PanelDTO> panels, string panelType = null,
            string panelName = null, string description = null, string address = null,
            string city = null, string state = null, string zipCode = null,
            string contact = null, DateRange createDate = null,
            DateRange lastModified = null, DateRange lastCommunication = null,
            string voicePhone = null, string romRevision = null,
            AccountRange account = null, DateRange lastReceive = null,
            DateRange lastSend = null, string guid = null, string destinationPath1 = null, bool? isRemoteUserSupported = null)
        {
            // Each Where(...).ToList() builds a new list, so the caller's list is never changed,
            // even though validPanels starts out pointing to it.
            List<PanelDTO> validPanels = panels;
            if (panelType != null)
            {
                // The panel type must match exactly, including case.
                validPanels = validPanels.Where(p => (p.PanelTypeStr != null) ? (p.PanelTypeStr == panelType) : false).ToList();
            }

            if (panelName != null)
            {
                // Name is the only case-insensitive text filter: "lobby" matches "Main LOBBY". The
                // text filters below use case-sensitive substring Contains.
                validPanels = validPanels.Where(p => (p.Name != null) ? p.Name.ToLower().Contains(panelName.ToLower()) : false).ToList();
            }

            if (description != null)
            {
                validPanels = validPanels.Where(p => (p.Description != null) ? p.Description.Contains(description) : false).ToList();
            }

            if (address != null)
            {
                validPanels = validPanels.Where(p => (p.Address != null) ? p.Address.Contains(address) : false).ToList();
            }

            if (city != null)
            {
                validPanels = validPanels.Where(p => (p.City != null) ? p.City.Contains(city) : false).ToList();
            }

            if (state != null)
            {
                validPanels = validPanels.Where(p => (p.State != null) ? p.State.Contains(state) : false).ToList();
            }

            if (zipCode != null)
            {
                validPanels = validPanels.Where(p => (p.ZipCode != null) ? p.ZipCode.Contains(zipCode) : false).ToList();
            }


            if (contact != null)
            {
                validPanels = validPanels.Where(p => (p.Contact != null) ? p.Contact.Contains(contact) : false).ToList();
            }

            if (voicePhone != null)
            {
                validPanels = validPanels.Where(p => (p.VoicePhone != null) ? p.VoicePhone.Contains(voicePhone) : false).ToList();
            }

            if (romRevision != null)
            {
                validPanels = validPanels.Where(p => (p.RomRevision != null) ? p.RomRevision.Contains(romRevision) : false).ToList();
            }

            if (guid != null)
            {
                // GUID is also a substring match, so a partial guid can select several panels.
                validPanels = validPanels.Where(p => (p.GUID != null) ? p.GUID.Contains(guid) : false).ToList();
            }

            if (destinationPath1 != null)
            {
                validPanels = validPanels.Where(p => (p.Destinationpath1 != null) ? p.Destinationpath1.Contains(destinationPath1) : false).ToList();
            }

            if (isRemoteUserSupported.HasValue)
            {
                // Panels with no stored value are left out whichever value is requested; otherwise
                // the stored value must equal the requested one.
                validPanels = validPanels.Where(p => (p.is_remote_user_supported == null) ? false : ((p.is_remote_user_supported == isRemoteUserSupported) ? true : false)).ToList();
            }

            #region Date Range Calculations
            // Each range bound is optional and inclusive. StartDate alone keeps records on or
            // after it, EndDate alone keeps records on or before it, and both together keep the
            // closed interval. Records with no date are dropped as soon as either bound is given.
            if (createDate != null)
            {
                if (createDate.StartDate != null)
                {
                    validPanels = validPanels.Where(p => (p.CreateDate != null) ?
                        p.CreateDate >= createDate.StartDate :
                        false).ToList();
                }

                if (createDate.EndDate != null)
                {
                    validPanels = validPanels.Where(p => (p.CreateDate != null) ?
                        p.CreateDate <= createDate.EndDate :
                        false).ToList();
                }
            }

            if (lastModified != null)
            {
                if (lastModified.StartDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastModified != null) ?
                        p.LastModified >= lastModified.StartDate :
                        false).ToList();
                }

                if (lastModified.EndDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastModified != null) ?
                        p.LastModified <= lastModified.EndDate :
                        false).ToList();
                }
            }

            if (lastCommunication != null)
            {
                if (lastCommunication.StartDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastCommunication != null) ?
                        p.LastCommunication >= lastCommunication.StartDate :
                        false).ToList();
                }

                if (lastCommunication.EndDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastCommunication != null) ?
                        p.LastCommunication <= lastCommunication.EndDate :
                        false).ToList();
                }
            }

            if (lastReceive != null)
            {
                if (lastReceive.StartDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastReceive != null) ?
                        p.LastReceive >= lastReceive.StartDate :
                        false).ToList();
                }

                if (lastReceive.EndDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastReceive != null) ?
                        p.LastReceive <= lastReceive.EndDate :
                        false).ToList();
                }
            }

            if (lastSend != null)
            {
                if (lastSend.StartDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastSend != null) ?
                        p.LastSend >= lastSend.StartDate :
                        false).ToList();
                }

                if (lastSend.EndDate != null)
                {
                    validPanels = validPanels.Where(p => (p.LastSend != null) ?
                        p.LastSend <= lastSend.EndDate :
                        false).ToList();
                }
            }
            #endregion

            if (account != null)
            {
                // Regex used to verify valid hex number.
                Regex hexRegex = new Regex("^[0-9A-Fa-f]+$");

                // An ID that passes the regex but has more than 16 hex digits is too large for a
                // ulong and still throws in Parse. That error is turned into InvalidInputArguments
                // for the whole request.
                try
                {
                    if (account.Start != null)
                    {
                        // Account IDs are read as hexadecimal: "1A" is 26, so it passes a range
                        // with Start 20 and End 30. When only Start is given, there is no upper
                        // limit.
                        validPanels = validPanels.Where(p =>
                            !string.IsNullOrEmpty(p.AccountID) && hexRegex.IsMatch(p.AccountID) ?
                            ulong.Parse(
                                p.AccountID, System.Globalization.NumberStyles.HexNumber) >= account.Start :
                            false).ToList();
                    }

                    if (account.End != null)
                    {
                        validPanels = validPanels.Where(p =>
                            !string.IsNullOrEmpty(p.AccountID) && hexRegex.IsMatch(p.AccountID) ?
                            ulong.Parse(p.AccountID, System.Globalization.NumberStyles.HexNumber) <= account.End :
                            false).ToList();
                    }
                }
                catch(Exception ex)
                {
                    Logger.Error("There was an error trying to parse the panel account numbers.");
                    throw new RPSApiException("There was an error trying to parse the panel account numbers.", ErrorCode.InvalidInputArguments);
                }
            }

            // The emptiness check comes after every filter, so any filter that removes all panels
            // ends in this exception. GetAllPanelsAsync then reports it as ST_OK.
            if (validPanels.Count() == 0)
            {
                throw new RPSApiException(ErrorCode.PANEL_NOT_FOUND);
            }

            return validPanels;
        }

        #endregion
    }
}
