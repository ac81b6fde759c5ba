using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ixdalin.ConnectorService
{
    public class CellularConnectionResponse
    {
        [JsonProperty("status")]
        public string                     Status { get; set; }

        [JsonProperty("data")]
        public List<CellularConnectionInfo>  Data   { get; set; }
    }
}
