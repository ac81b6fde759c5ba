/*
 * Connection settings for a panel: one connection's type and VPN details, and a ranking of three
 * connection types with a check that no type repeats. Connectivity maps to both XML and JSON
 * names, and ConnectionPriorities wraps the ranking under the XML element Connectivity.
 */
using BasePanel.PanelAbstractions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml.Serialization;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class ConnectionPriorities
    {
        [XmlElement("Connectivity")]
        public ConnectionDefault connectionDefault;

        /// <summary>
        /// Creating the ranking here means connectionDefault is not null right after construction.
        /// </summary>
        public ConnectionPriorities()
        {
            connectionDefault = new ConnectionDefault();
        }
    }

    public class Connectivity 
    {
        [XmlElement("guid")]
        [JsonProperty("guid")]
        public string GUID { get; set; }
        [XmlElement("type")]
        [JsonProperty("type")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectType ConnectType { get; set; }
        [XmlElement("vpn")]
        [JsonProperty("vpn")]
        public VPNModel VPN { get; set; }
    }

    public class ConnectivityExt : Connectivity
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class ConnectionDefault
    {
        [JsonProperty("firstConnection")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectType FirstConnection { get; set; }

        [JsonProperty("secondConnection")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectType SecondConnection { get; set; }

        [JsonProperty("thirdConnection")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ConnectType ThirdConnection { get; set; }

        /// <summary>
        /// Returns true only when all three types differ. If any two match, for example when the
        /// first and third are set to the same type, it returns false.
        /// </summary>
        public bool CheckConflict()
        {
            if (FirstConnection == SecondConnection || FirstConnection == ThirdConnection || SecondConnection == ThirdConnection)
                return false;
            return true;
        }
    }

}
