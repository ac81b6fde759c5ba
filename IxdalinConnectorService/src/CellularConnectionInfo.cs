using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ixdalin.ConnectorService
{
    public class CellularConnectionInfo
    {
        public System.Guid   ConnectionId { get; set; }
        public string        PhoneNumber  { get; set; }
        public string        IpAddress    { get; set; }
        public string        SimId        { get; set; }
        public string        Imei         { get; set; }
        public List<string>  Apns         { get; set; }

        [JsonProperty("MVNO")]
        public string        MobileVirtualNetworkOperator { get; set; }

        [JsonProperty("MNO")]
        public string        MobileNetworkOperator { get; set; }

        public string        VpnGateway   { get; set; }

        [JsonProperty("VpnUserName")]
        public string        VpnUser      { get; set; }

        public string        VpnPassword  { get; set; }

        [JsonProperty("status")]
        public string        ActiveState  { get; set; }

        public bool IsWyless { get { return MobileVirtualNetworkOperator == "Wyless"; } }
    }
}
