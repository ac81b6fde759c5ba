/*
 * Arm request body: JSON "areas" holds a list of ArmAreaModel entries, and "priority" is written
 * as the PriorityType name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class ArmPanelAreaModel
    {
        [JsonProperty("areas")]
        public List<ArmAreaModel> ArmPanelAreaList { get; set; }

        [JsonProperty("priority")]
        [JsonConverter(typeof(StringEnumConverter))]
        public PriorityType Priority { get; set; }
    }
}
