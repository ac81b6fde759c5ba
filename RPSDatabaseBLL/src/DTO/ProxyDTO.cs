/*
 * Holds a named proxy setting: a nullable use flag with a URL and a port. It is serialized with
 * camelCase JSON names and as data contract members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class ProxyDTO
    {
        [DataMember]
        [JsonProperty("id")]
        public int ID { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("useProxy")]
        public bool? UseProxy { get; set; }
        [DataMember]
        [JsonProperty("url")]
        public string URL { get; set; }
        /// <summary>
        /// Port is nullable, so a missing port stays null rather than 0.
        /// </summary>
        [DataMember]
        [JsonProperty("port")]
        public int? Port { get; set; }

        public ProxyDTO()
        {

        }

        public ProxyDTO(int iD, string name, bool? useProxy, string uRL, int? port)
        {
            ID = iD;
            Name = name;
            UseProxy = useProxy;
            URL = uRL;
            Port = port;
        }
    }
}
