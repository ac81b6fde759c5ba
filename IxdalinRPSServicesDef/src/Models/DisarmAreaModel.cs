/*
 * Lists the area ids to disarm under "areaIds" in both XML and JSON.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class DisarmAreaModel
    {
        [XmlElement("areaIds")]
        [JsonProperty("areaIds")]
        public List<int> AreaIds { get; set; }
    }
}
