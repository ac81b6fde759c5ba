/*
 * Serves two GET routes for API versions 1 and 2: one lists operators and one fetches a single
 * operator by name. Each public async action runs a private synchronous worker through Task.Run.
 * The worker checks the request, reads operator DTOs from the database layer and masks their
 * passwords. It drops the UNATTENDED account, converts each remaining DTO with ResourceModelHelper
 * and wraps the result through HandleResult. Failures inside the worker come back as Failed with
 * their error code, and anything that escapes the worker is caught by the action and returned as
 * InternalError.
 */
namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Threading.Tasks;
    using System.Web.Http;
    using System.Web.Http.Results;
    using Ixdalin.RPS.ServicesDef;
    using Ixdalin.RPS.ServicesDef.Models;
    using Ixdalin.RPS.APIHttpServer.ExampleModel;

    using RPSDatabase.BLL;
    using Scheduler.Utilities;
    using Swashbuckle.Swagger.Annotations;
    using Microsoft.Web.Http;

    /// <summary>
    /// The apiVersion route constraint binds the version segment, so the same actions answer at
    /// both rpsapi/v1/... and rpsapi/v2/....
    /// </summary>
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    [ApiVersion("1")]
    [ApiVersion("2")]
    public class OperatorsController : BaseRPSApiController
    {
        /// <summary>
        /// This code is for getting all the operators from engineering tool.
        /// </summary>
        /// <returns>OperatorsGetResponseModel</returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(OperatorsGetResponseModel))]
        [Route("operators")]
        [RPSAuthorize]
        public async Task<IHttpActionResult> GetOperatorsAsync()
        {
            // GetOperators already catches every exception, so this catch only sees what escapes
            // it, such as a throw raised inside the worker's own catch block.
            try
            {
                // Task.Run moves the blocking database read onto a thread-pool thread, and the
                // awaited value is the worker's IHttpActionResult.
                return await Task.Run(() => this.GetOperators());
            }
            catch (Exception ex)
            {
                // errCode only feeds the logged activity model; the reply below uses
                // ErrorCode.InternalError whatever was derived here.
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode));
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.InternalError, ErrorCode.InternalError, ex.Message + ex.InnerException?.ToString() + ex.StackTrace, null);
            }
        }

        /// <summary>
        /// This code is for getting all the operators from engineering tool.
        /// </summary>
        /// <returns>OperatorsGetResponseModel</returns>
        private IHttpActionResult GetOperators()
        {
            try
            {
                // CheckRequest yields OkNegotiatedContentResult<MessageInfoModel> when the call
                // may proceed; any other result is returned as the reply, and no database read
                // happens.
                var checkResult = this.CheckRequest(OperationType.all);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                List<RPSDatabase.BLL.DTO.OperatorDTO> operatorList = RPSDatabase.BLL.RPSOperator.GetAll();

                List<RPSApiOperator> operators = new List<RPSApiOperator>();
                ResourceModelHelper resourceModelHelper = new ResourceModelHelper();
                // The password is overwritten on every DTO before the name test, so no converted
                // operator carries the stored value.
                foreach (var op in operatorList)
                {
                    // "UNATTENDED" is default operator in engineering tool, do not return to API.
                    op.Password = "*******";
                    // This comparison is exact and case-sensitive, while the single-operator
                    // lookup upper-cases the name first.
                    if (op.UserName != "UNATTENDED")
                    {
                        operators.Add(resourceModelHelper.ConvertToRPSApiOperator(op));
                    }
                }

                // When no operator remains after filtering, the reply is still Succeeded, with an
                // empty list.
                return this.HandleResult(ResultType.Succeeded, ErrorCode.Success, operators);

            }
            catch (Exception ex)
            {
                // An RPSApiException keeps its own error code and message; any other exception
                // becomes InternalError with a null message.
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode));
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.Failed, errCode, message);
            }
        }

        /// <summary>
        /// This code is for getting target operator from engineering tool.
        /// </summary>
        /// <param name="name">required. </param>
        /// <returns>OperatorsGetResponseModel</returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(OperatorGetResponseModel))]
        [Route("operators/{name}")]
        [RPSAuthorize]
        public async Task<IHttpActionResult> GetOperatorsAsync(string name)
        {
            try
            {
                return await Task.Run(() => this.GetOperators(name));
            }
            catch (Exception ex)
            {
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode), name);
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.InternalError, ErrorCode.InternalError, ex.Message + ex.InnerException?.ToString() + ex.StackTrace, null);
            }

        }

        /// <summary>
        /// This code is for getting target operator from engineering tool.
        /// </summary>
        /// <param name="name">required. </param>
        /// <returns>OperatorsGetResponseModel</returns>
        private IHttpActionResult GetOperators(string name)
        {
            try
            {
                // Reading operators is checked against OperationType.all, the same permission as
                // the list endpoint.
                var checkResult = this.CheckRequest(OperationType.all);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                RPSApiOperator rpsOperator = null;
                RPSDatabase.BLL.DTO.OperatorDTO operatorDTO = RPSDatabase.BLL.RPSOperator.GetOperator(name);
                ResourceModelHelper resourceModelHelper = new ResourceModelHelper();
                // A blank UserName, or "UNATTENDED" in any letter case, is reported as not found;
                // for example "unattended" upper-cases to "UNATTENDED" and goes to the
                // OperatorNotFind branch.
                if (!string.IsNullOrWhiteSpace(operatorDTO.UserName) && operatorDTO.UserName.ToUpper() != "UNATTENDED")
                {
                    operatorDTO.Password = "*******";
                    rpsOperator = resourceModelHelper.ConvertToRPSApiOperator(operatorDTO);
                }
                else
                {
                    // The cast to object selects the HandleResult overload that takes a payload,
                    // giving a Failed reply with no body.
                    return base.HandleResult(ResultType.Failed, ErrorCode.OperatorNotFind, (object)null);
                }
                return this.HandleResult(ResultType.Succeeded, ErrorCode.Success, rpsOperator);
            }
            catch (Exception ex)
            {
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                string message = ex is RPSApiException ? ex.Message : null;
                // The requested name is passed into the error arguments so that the log entry
                // identifies which lookup failed.
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode), name);
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.Failed, errCode, message);
            }
        }
    }
}
