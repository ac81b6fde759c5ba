/*
 * Returns the panel-wide card type for one panel under API version 2.0, with the controller shown
 * as "Panels". The action checks panel_read permission, resolves the GUID to a panel DTO and asks
 * PIFHelper for the card data type on behalf of the calling user. It wraps the result in
 * PanelWideCardType for the reply, and on failure it logs and returns a Failed result.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Results;
using Microsoft.Web.Http;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Ixdalin.RPS.APIHttpServer.ExampleModel;
using Ixdalin.RPS.Scheduler.Utilities;
using static BasePanel.PanelAbstractions.PanelAttributes;

using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    [ApiVersion("2.0")]
    [DisplayName("Panels")]
    public class PanelsV2Controller : BaseRPSApiController
    {
        /// <summary>
        /// This code is for getting the panel wide card type of the panel. It can be used to check whether the type is S4Mode or not.
        /// </summary>
        /// <param name="guid">required - you need to get the panel GUID</param>
        /// <returns>CardTypeResponseModel</returns>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CardTypeResponseModel))]
        [Route("panels/{guid}/cardType")]
        [RPSAuthorize]
        public async Task<IHttpActionResult> GetCardTypeAsync(string guid)
        {

            // The panel starts as an empty DTO rather than null, so the catch block can hand it to
            // GetActivityModel even when the GUID lookup throws before assignment.
            var panel = new PanelDTO();
            try
            {
                var checkResult = this.CheckRequest(OperationType.panel_read);
                if (!(checkResult is OkNegotiatedContentResult<MessageInfoModel>))
                {
                    return checkResult;
                }

                // GetPanelDTOAsync turns the route GUID into the panel record that the PIF call
                // needs.
                panel = await GetPanelDTOAsync(guid);

                PIFHelper pifHelper=new PIFHelper();
                PanelWideCardType cardType = new PanelWideCardType();
                CardDataTypes cardDataType = await pifHelper.GetCardTypeAsync(GetUserName(), panel, null);
                cardType.CardType = cardDataType;
                return this.HandleResult(ResultType.Succeeded, ErrorCode.Success, cardType);
            }
            catch (Exception ex)
            {
                var errCode = ex is RPSApiException ? ((RPSApiException)ex).Error : ErrorCode.InternalError;
                // Unlike the other controllers' handlers, a non-RPSApiException here yields an
                // empty-string message instead of null.
                string message = ex is RPSApiException ? ex.Message : "";
                // The route GUID goes into the error arguments, so the log names the panel even
                // when the panel DTO is still empty.
                ErrorEventArgs args = new ErrorEventArgs(ex, GetActivityModel(errCode, panel), guid);
                Logger.Error(ex, args.Message);
                return this.HandleResult(ResultType.Failed, errCode, message);
            }
            
        }

    }
}
