/*
 * Describes the activities response for Swagger by hiding the base ReturnObject behind a list of
 * ActivityResult serialized as "returnObject".
 */
using Ixdalin.RPS.ServicesDef.Models;
using Newtonsoft.Json;
using RPSDatabase.BLL.DTO;
using Swashbuckle.Examples;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class ActivityResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public new System.Collections.Generic.List<ActivityResult> ReturnObj
        {
            // The getter casts whatever the base holds, so a null passes through and a value of
            // another type throws InvalidCastException.
            get { return (System.Collections.Generic.List<ActivityResult>)ReturnObject; }
            set { ReturnObject = value; }
        }
    }
}
