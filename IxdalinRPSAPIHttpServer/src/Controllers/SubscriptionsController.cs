/*
 * Manages callback subscriptions over HTTP: listing the registered callbacks, subscribing a URL
 * with headers and an event type, and unsubscribing by URL. Each public action hands its work to a
 * private method through Task.Run. That method calls CheckRequest first and returns its result
 * unless it is an OkNegotiatedContentResult<MessageInfoModel>. A subscribe or unsubscribe is
 * applied in two places in order: first _UtilHelper.Value, then the SchedulerService singleton,
 * which receives a Subscriber wrapping the request data. The outer catch of each async action only
 * handles exceptions that escape the private method's own catch.
 */
using System;
using System.Collections.Generic;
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
    /// Versions 1 and 2 both map to these actions under the same route templates.
    /// </summary>
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    [ApiVersion("1")]
    [ApiVersion("2")]
    public class SubscriptionsController : BaseRPSApiController
    {

        /// <summary>
        /// Get all callback urls
        /// </summary>
        [HttpGet]
        [Route("subscriptions")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK,Type =typeof(SubscribeGetResponseModel))]
        public async Task<IHttpActionResult> GetAllSubscribesAsync()
        {
            try
            {
                return await Task.Run(() => { return GetAllSubscribes(); });

            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode));
                Logger.Error(ex, errorEventArgs.Message);
                // Reached only when something escapes GetAllSubscribes' own catch. The reply is
                // then ResultType.Error with InternalServerError, plus the message, inner
                // exception and stack trace joined into one string.
                return HandleResult(Models.ResultType.Error, ErrorCode.InternalServerError,
                                                                               ex.Message + ex.InnerException + ex.StackTrace, null);
            }
        }
        /// <summary>
        /// The list comes from _UtilHelper.Value.GetAllSubscribe. A failure that isn't an
        /// RPSApiException returns an empty message rather than the exception text.
        /// </summary>
        private IHttpActionResult GetAllSubscribes()
        {


            try
            {
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                List<SubscriberInfo> subscriberList = _UtilHelper.Value.GetAllSubscribe();

                return HandleResult(Models.ResultType.OK, ErrorCode.OK, subscriberList);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;
                string exception = (ex is RPSApiException) ? ex.Message : "";
                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode));
                Logger.Error(ex, errorEventArgs.Message);
                return HandleResult(Models.ResultType.ClientError, errorCode, exception, null);
            }
        }

        /// <summary>
        /// To subscribe a callback url
        /// </summary>
        [HttpPut]
        [Route("subscriptions/")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SubscribePutResponseModel))]
        public async Task<IHttpActionResult> SubscribeAsync([FromBody] SubscriberInfo subscriberInfo)
        {
            // PUT and DELETE share the subscriptions/ route and differ only by HTTP verb.
            try
            {
                return await Task.Run(() => { return Subscribe(subscriberInfo); });

            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode),
                                                        subscriberInfo);
                Logger.Error(ex, errorEventArgs.Message);
                // Same reply as the other async wrappers: ResultType.Error, InternalServerError
                // and the full exception details in one string.
                return HandleResult(Models.ResultType.Error, ErrorCode.InternalServerError,
                                                                               ex.Message + ex.InnerException + ex.StackTrace, null);
            }
        }

        private IHttpActionResult Subscribe([FromBody] SubscriberInfo subscriberInfo)
        {
            // jsonParams holds compact JSON for the error record and jsonString holds indented
            // JSON for the debug log. Both stay empty if they are never serialized.
            string jsonParams = string.Empty;
            string jsonString = string.Empty;
            if (subscriberInfo!=null)
            {
                jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(subscriberInfo,Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to subscribe:\n{Json}", jsonString);
            try
            {
                // Serialized before CheckRequest, so the error record carries the request data
                // even when the check itself throws.
                jsonParams = Newtonsoft.Json.JsonConvert.SerializeObject(subscriberInfo);
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                // A null subscriberInfo throws here and is reported through the catch with the
                // exception message. An empty or whitespace URL gets Parameter_Invalid instead.
                if (string.IsNullOrWhiteSpace(subscriberInfo.URL))
                {
                    return HandleResult(Models.ResultType.ClientError, ErrorCode.Parameter_Invalid,
                                                                               "URL must be input.", null);
                }

                string url = subscriberInfo.URL;
                List<HeaderInfo> headerInfos = subscriberInfo.Headers;
                var eventType = subscriberInfo.SubscribeEvent;
                // The scheduler receives the whole SubscriberInfo, headers and event type
                // included, tagged as SubscribeType.Subscribe.
                Subscriber subscriber = new Subscriber
                {
                    Subscribe = SubscribeType.Subscribe,
                    Property = subscriberInfo
                };
                // _UtilHelper is updated before the scheduler. If the scheduler call then throws,
                // this method does not undo the helper's registration.
                _UtilHelper.Value.SubscribeCallbackURL(url, headerInfos, eventType);
                SchedulerService.GetInstance().Subscribe(subscriber);


                return HandleResult(Models.ResultType.OK, ErrorCode.OK, null);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode), jsonParams);
                Logger.Error(ex, errorEventArgs.Message);
                // Unlike GetAllSubscribes, this returns the message of every exception, not only
                // RPSApiException ones.
                return HandleResult(Models.ResultType.ClientError, errorCode, ex.Message, null);
            }
        }

        /// <summary>
        /// To unsubscribe a callback url
        /// </summary>
        [HttpDelete]
        [Route("subscriptions/")]
        [RPSAuthorize]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(SubscribePutResponseModel))]
        public async Task<IHttpActionResult> UnsubscribeAsync([FromUri] string callbackUri)
        {
            try
            {
                return await Task.Run(() => { return Unsubscribe(callbackUri); });

            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode),
                                                        callbackUri);
                Logger.Error(ex, errorEventArgs.Message);
                return HandleResult(Models.ResultType.Error, ErrorCode.InternalServerError,
                                                                               ex.Message + ex.InnerException + ex.StackTrace, null);
            }
        }

        /// <summary>
        /// Mirrors Subscribe, but the only input is the callback URL taken from the query string.
        /// </summary>
        private IHttpActionResult Unsubscribe([FromUri] string callbackUri)
        {
            string jsonParams = string.Empty;
            string jsonString = string.Empty;
            if (callbackUri!=null)
            {
                // Json.NET writes a string as a quoted JSON literal, so the log shows the URL in
                // quotes.
                jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(callbackUri, Newtonsoft.Json.Formatting.Indented);
            }

            Logger.Debug("Received request to unsubscribe a callback url:\n{Json}", jsonString);
            try
            {
                jsonParams = Newtonsoft.Json.JsonConvert.SerializeObject(callbackUri);
                var checkResult = CheckRequest(RPSDatabase.BLL.OperationType.AutoGet);
                if (!(checkResult is System.Web.Http.Results.OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                // A null, empty or whitespace callbackUri ends here with Parameter_Invalid, before
                // any service is touched.
                if (string.IsNullOrWhiteSpace(callbackUri))
                {
                    return HandleResult(Models.ResultType.ClientError, ErrorCode.Parameter_Invalid,
                                                                               "URL must be input.", null);
                }

                // Only the URL comes from the request. The empty header list and
                // EventType.EndCommission are fixed values that fill the rest of the
                // SubscriberInfo.
                Subscriber subscriber = new Subscriber
                {
                    Subscribe = SubscribeType.Unsubscribe,
                    Property = new SubscriberInfo
                    {
                        URL = callbackUri,
                        Headers = new List<HeaderInfo>(),
                        SubscribeEvent = EventType.EndCommission
                    }
                };

                // Removal follows the same order as Subscribe: first the helper, then the
                // scheduler singleton.
                _UtilHelper.Value.UnSubscribeCallbackURL(callbackUri);
                SchedulerService.GetInstance().Unsubscribe(subscriber);


                return HandleResult(Models.ResultType.OK, ErrorCode.OK, null);
            }
            catch (Exception ex)
            {
                ErrorCode errorCode = (ex is RPSApiException) ? ((RPSApiException)ex).Error : ErrorCode.InternalServerError;

                var errorEventArgs = new ErrorEventArgs(ex, GetActivityModel(errorCode), jsonParams);
                Logger.Error(ex, errorEventArgs.Message);
                return HandleResult(Models.ResultType.ClientError, errorCode, ex.Message, null);
            }
        }
    }
}
