/*
 * Typed view of MessageInfoModel for a TaskStatusInfo result; reading ReturnObj throws
 * InvalidCastException if ReturnObject holds another non-null type.
 */
using Newtonsoft.Json;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.APIHttpServer.ExampleModel
{
    public class TaskGetResponseModel : MessageInfoModel
    {
        [JsonProperty("returnObject", Order = 2)]
        public TaskStatusInfo ReturnObj
        {
            get
            {
                return (TaskStatusInfo)(ReturnObject);
            }
            set
            {
                ReturnObject = value;
            }
        }
    }
}
