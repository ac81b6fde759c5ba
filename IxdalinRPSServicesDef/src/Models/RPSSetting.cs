/*
 * VPN settings in JSON: RPSSettings holds VPNSettings, which holds one connection whose five
 * strings use PascalCase keys.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class RPSSettings
    {
        [JsonProperty("VPNSettings")]
        public VPNSettings vpnSettings { get; set; }
    }

    public class VPNSettings
    {
        [JsonProperty("VPNConnection")]
        public XML_VPNConnection vpnConnection { get; set; }
    }

    public class XML_VPNConnection
    {
        [JsonProperty("VPNID")]
        public string vpnID { get; set; }

        [JsonProperty("ConnectionName")]
        public string connectionName { get; set; }

        [JsonProperty("VPNName")]
        public string vpnName { get; set; }

        [JsonProperty("UserName")]
        public string userName { get; set; }

        [JsonProperty("Password")]
        public string password { get; set; }
    }

    /// <summary>
    /// This class has the same five fields as XML_VPNConnection but no JsonProperty, so its JSON
    /// keys are the property names as written, vpnID and the rest.
    /// </summary>
    public class RPS_VPNConnection
    {
        public string vpnID { get; set; }

        public string connectionName { get; set; }

        public string vpnName { get; set; }

        public string userName { get; set; }

        public string password { get; set; }
    }
}
