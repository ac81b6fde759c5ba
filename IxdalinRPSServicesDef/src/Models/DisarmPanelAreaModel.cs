/*
 * Disarm request body. "areas" is a single DisarmAreaModel, so the JSON reads
 * {"areas":{"areaIds":[1,2]},"priority":...}.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class DisarmPanelAreaModel
    {
        [JsonProperty("areas")]
        public DisarmAreaModel DisarmPanelAreaList { get; set; }

        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }
}
