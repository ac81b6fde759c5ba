/*
 * Holds one operator's proxy login settings, keyed by OperatorGUID, as a serializable data object
 * that WebProxyOperator reads and writes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class OperatorProxyCredentialsDTO
    {
        [DataMember]
        [JsonProperty("operatorGUID")]
        public string OperatorGUID { get; set; }

        [DataMember]
        [JsonProperty("useDefault")]
        public bool? UseDefault { get; set; }

        /// <summary>
        /// Json.NET reads and writes User under the key "category", so any JSON client must send
        /// the user name under that key.
        /// </summary>
        [DataMember]
        [JsonProperty("category")]
        public string User { get; set; }

        [DataMember]
        [JsonProperty("password")]
        public string Password { get; set; }

        [DataMember]
        [JsonProperty("domain")]
        public string Domain { get; set; }

        public OperatorProxyCredentialsDTO() { }
        public OperatorProxyCredentialsDTO(string operatorGUID, bool? useDefault, string user, string password, string domain)
        {
            OperatorGUID = operatorGUID;
            UseDefault = useDefault;
            User = user;
            Password = password;
            Domain = domain;
        }

    }
}
