/*
 * One area to arm: its id and its arming type. Both use the same names in XML and JSON, and the
 * arming type is written as its enum name.
 */
using System.Xml.Serialization;
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class ArmAreaModel
    {
        [XmlElement("areaId")]
        [JsonProperty("areaId")]
        public int AreaId { get; set; }

        [XmlElement("armingType")]
        [JsonProperty("armingType")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ArmingType ArmingType { get; set; }
    }
}
