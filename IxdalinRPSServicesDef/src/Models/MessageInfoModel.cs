/*
 * Response envelope serialized in a fixed order: returnCode as the ErrorCode name, then
 * returnMessage, then returnObject, which derived classes can override.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class MessageInfoModel
    {
        [JsonProperty("returnCode", Order = 0)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ErrorCode ReturnCode;

        [JsonProperty("returnMessage", Order = 1)]
        public string ReturnMessage;

        [JsonProperty("returnObject", Order = 2)]
        public virtual object ReturnObject { get; set; }
    }
}
