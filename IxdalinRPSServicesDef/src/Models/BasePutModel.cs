/*
 * Base for put request bodies, supplying "priority" serialized as the PriorityType name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class BasePutModel<T>
    {
        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }
}
