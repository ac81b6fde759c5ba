using BasePanel;
using Ixdalin.RPS.Scheduler;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using NLog;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Http;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    /// <summary>
    /// Shared base for the RPS API controllers: claim readers, the permission check, panel lookup
    /// and uniform MessageInfoModel responses.
    /// </summary>
    public class BaseRPSApiController : ApiController
    {
        public NLog.ILogger Logger = LogManager.GetCurrentClassLogger();


        #region Service connternal singleton

        /// <summary>
        /// Singleton for SchedulerService 
        /// </summary>
        public readonly Lazy<SchedulerService> _SchedulerService = new Lazy<SchedulerService>(() =>
        {
            return SchedulerService.GetInstance();
        });

        /// <summary>
        /// Singleton for PanelHandler
        /// </summary>
        public readonly Lazy<PanelManager> _PanelHandler = new Lazy<PanelManager>(() =>
        {
            return PanelManager.GetInstance();
        });


        /// <summary>
        /// Singleton for utilityHelper
        /// </summary>
        public readonly Lazy<UtilityHelper> _UtilHelper = new Lazy<UtilityHelper>(() =>
        {
            return UtilityHelper.GetInstance();
        });
        #endregion

        #region Core helper functions

        /// <summary>
        /// Generate a http response
        /// </summary>
        /// <param name="resultType">Return result type</param>
        /// <param name="code">Return code</param>
        /// <param name="returnObject">An object need to be returned</param>
        /// <returns></returns>
        public IHttpActionResult HandleResult(ResultType resultType, ErrorCode code, object returnObject = null)
        {
            // Looks up the enum member so its ErrorCodeAttribute message can be used; a code value
            // with no named member falls through to the default reason text.
            var member = typeof(ErrorCode).GetMember(code.ToString()).FirstOrDefault();
            if (member != null)
            {
                // Assumes every named ErrorCode member carries ErrorCodeAttribute; a member
                // without it would make errorAttr null.
                var errorAttr = (ErrorCodeAttribute)member.GetCustomAttributes(typeof(ErrorCodeAttribute), false).FirstOrDefault();
                return HandleResult(resultType, code, errorAttr.Message, returnObject);
            }
            else
            {
                return HandleResult(resultType, code, null, returnObject);
            }
        }

        /// <summary>
        /// Generate a http response
        /// </summary>
        /// <param name="resultType">Return result type</param>
        /// <param name="code">Return code</param>
        /// <param name="message">Custome return message</param>
        /// <param name="returnObject">An object need to be returned</param>
        /// <returns></returns>
        public IHttpActionResult HandleResult(ResultType resultType, ErrorCode code, string message, object returnObject = null)
        {
            IHttpActionResult result = null;
            var remodel = GetReturnInfo(code, returnObject);
            // An empty or null message keeps the default reason text from GetReturnInfo.
            if (System.String.IsNullOrEmpty(message) == false)
            {
                remodel.ReturnMessage = message;
            }
            var json = JsonConvert.SerializeObject(remodel);
            switch (resultType)
            {
                // The only success path; it produces an
                // OkNegotiatedContentResult<MessageInfoModel>, which the controllers test for.
                case ResultType.success:
                    result = Ok(remodel);
                    break;
                case ResultType.error:
                    result = BadRequest(remodel);
                    break;
                case ResultType.forbidden:
                    result = Forbidden(remodel);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Get the page size to use, default to 10 when a page is given without a size.
        /// </summary>
        /// <param name="page">The page number</param>
        /// <param name="size">The page size</param>
        /// <returns></returns>
        protected int? CheckPageSize(int? page, int? size)
        {
            // A page with no size defaults to 10; without a page, size is returned as given, even
            // if null. For example, page 2 with no size gives 10.
            if (page.HasValue)
            {
                if (!size.HasValue)
                {
                    return 10;
                }
                return size;
            }
            return size;
        }

        /// <summary>
        /// Get the return http result.
        /// </summary>
        /// <param name="returnCode">The return code for http response</param>
        /// <param name="returnObject">An object need to be returned</param>
        /// <returns></returns>
        protected MessageInfoModel GetReturnInfo(ErrorCode returnCode, object returnObject = null)
        {
            var err = new MessageInfoModel();
            err.ReturnCode = returnCode;
            err.ReturnMessage = _UtilHelper.Value.Reason(returnCode);
            err.ReturnObject = returnObject;
            return err;
        }

        /// <summary>
        /// Get the return http result.
        /// </summary>
        /// <param name="returnCode">The return code for http response</param>
        /// <param name="returnMessage">The return message.</param>
        /// <param name="returnObject">An object need to be returned</param>
        /// <returns></returns>
        protected MessageInfoModel GetReturnInfo(ErrorCode returnCode, string returnMessage, object returnObject = null)
        {
            var err = new MessageInfoModel();
            err.ReturnCode = returnCode;
            err.ReturnMessage = System.String.IsNullOrEmpty(returnMessage) ? _UtilHelper.Value.Reason(returnCode) : returnMessage;
            err.ReturnObject = returnObject;
            return err;
        }

        /// <summary>
        /// Get activity model for event hub
        /// </summary>
        /// <param name="errorCode">The final api error code this action return.</param>
        /// <param name="panel">The panel info dto</param>
        /// <returns>A activity model for event</returns>
        protected ActivityModel GetActivityModel(ErrorCode errorCode, PanelDTO panel = null)
        {
            var activity = new ActivityModel()
            {
                errorCode = errorCode,
                requestURL = Request.RequestUri.AbsoluteUri,
                operatorID = GetUserName()
            };
            if (panel != null)
            {
                activity.panelName = panel.Name;
                activity.accountNum = panel.AccountID;
                activity.panelType = panel.PanelTypeStr;
            }
            return activity;
        }
        #endregion

        #region Response helper functions

        protected BadRequestContentResult<T> BadRequest<T>(T content)
        {
            return new BadRequestContentResult<T>(content, Request);
        }

        protected ForbiddenContentResult<T> Forbidden<T>(T content)
        {
            return new ForbiddenContentResult<T>(content, Request);
        }
        #endregion

        #region Permission check helper functions
        /// <summary>
        /// Get the authority level for current login account
        /// </summary>
        /// <returns>Authority level number</returns>
        protected int GetAuthorityLevel()
        {
            try
            {
                // If the claim is missing, the identity is not a ClaimsIdentity, or the value is
                // not numeric, the catch returns 0.
                return Convert.ToInt32(((System.Security.Claims.ClaimsIdentity)User.Identity).Claims.Where(x => x.Type == "authorityLevel").First().Value);
            }
            catch
            {
                // means it's not logged in.
                return 0;
            }
        }

        /// <summary>
        /// Get the operator full name from bearer Claims
        /// </summary>
        /// <returns></returns>
        protected string GetUserName()
        {
            try
            {
                // A missing name claim yields an empty string, which callers pass on as the
                // operator name.
                return ((System.Security.Claims.ClaimsIdentity)User.Identity).Claims.Where(x => x.Type == "name").First().Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Get operator guid from operator full name.
        /// </summary>
        /// <returns></returns>
        protected string GetUserGuid()
        {
            try
            {
                return ((System.Security.Claims.ClaimsIdentity)User.Identity).Claims.Where(x => x.Type == "guid").First().Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Get RPS-API client IP address from http request message 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        protected string GetClientIp(HttpRequestMessage request)
        {

            try
            {
                // Reads the listener context the host stores in the request properties; when it is
                // absent the catch returns an empty string.
                return ((System.Net.HttpListenerContext)request.Properties["MS_HttpListenerContext"]).Request.RemoteEndPoint.Address.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Check current operator authority level
        /// </summary>
        /// <param name="operationType">Operation type</param>
        /// <returns></returns>
        protected bool CheckUserLevel(OperationType operationType)
        {
            // Access is allowed when the caller's level is at least the operation's minimum; an
            // unreadable level counts as 0.
            int aLevel = RPSSecurity.GetMiniLevel(operationType);
            var auth = GetAuthorityLevel();
            return (auth >= aLevel);
        }
        /// <summary>
        /// Check the client security for http request.
        /// This function can check user rights and IP address if whitelist is enabled.
        /// </summary>
        /// <param name="operationType">The operation type</param>
        /// <returns></returns>
        protected bool CheckSecurity(OperationType operationType)
        {
            // The format indexes put the name and guid first in the text even though they come
            // last in the argument list.
            Logger.Trace("Http controller : Operator name: {2}:{3}  level:{0}  RPS-API IP address:{1}", GetAuthorityLevel(), GetClientIp(Request), GetUserName(), GetUserGuid());
            return CheckUserLevel(operationType);
        }
        #endregion

        #region Request check helper functions

        /// <summary>
        /// Get panel dto from panel guid by following actions:
        /// 1. Get panel info from data base;
        /// 2. Check panel is RPS supported;
        /// 3. Check panel GUID is same as the one database returned.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public virtual async Task<PanelDTO> GetPanelDTOAsync(object guid)
        {
            var dataService = StateData.GetInstance();
            // The panel is looked up on behalf of the current operator name.
            var panel = await dataService.GetPanelExAsync(GetUserName(), guid, false);
            if (panel == null)
            {
                throw new RPSApiException($"Can't find the panel:{guid}", ErrorCode.panelNotExisted);
            }
            Logger.Debug("Http controller : Found panel {Guid}", guid);

            // Only panel types 63 to 82 inclusive are accepted; anything outside that range gives
            // notSupportPanel.
            if ((panel.PanelType < 63) || (panel.PanelType > 82))
            {
                throw new RPSApiException(ErrorCode.notSupportPanel);
            }
            // Spaces are removed from the requested guid before it is compared with the stored
            // GUID; the comparison is case-sensitive.
            if (panel.GUID != guid.ToString().Replace(" ", ""))
            {
                throw new RPSApiException(ErrorCode.panelNotExisted);
            }
            return panel;
        }


        /// <summary>
        /// Check Client IP address and operator level.
        /// Always return RPSHttpMessage, for modifyPanel, will set ["modfiyPanel"] == true
        /// </summary>
        public virtual IHttpActionResult CheckRequest(OperationType securityType)
        {
            // Always null here; it exists only so the activity model has a panel argument.
            PanelDTO panel = null;
            try
            {
                if (CheckSecurity(securityType) == false)
                {
                    return HandleResult(ResultType.forbidden, ErrorCode.forbiddenError);
                }
                else
                    return HandleResult(ResultType.success, ErrorCode.none);
            }
            catch (Exception ex)
            {
                var args = new ErrorEventArgs(ex, GetActivityModel(ErrorCode.sysInternalError, panel));
                Logger.Error(ex, args.Message);
                return HandleResult(ResultType.error, ErrorCode.sysInternalError);
            }
        }

        #endregion
    }


}
