/*
 * Declares a class with the version-2 and route-prefix attributes but no base class and no
 * members, so it has no actions.
 */
using System.Net.Http;
using System.Web.Http;
using BasePanel;
using BasePanel.PanelAbstractions;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using Microsoft.Web.Http;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Swagger.Annotations;
using Ixdalin.RPS.Scheduler.Utilities;

namespace Ixdalin.RPS.APIHttpServer.Controllers
{
    [ApiVersion("2")]
    [RoutePrefix("rpsapi/v{version:apiVersion}")]
    public class KeypadController
    {
    }
}
