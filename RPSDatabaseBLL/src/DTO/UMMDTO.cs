/*
 * Holds two strings, a version and a minimum security level, for JSON and DataContract
 * serialization. The level is kept as text, so no numeric range is checked here.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblUMM_UMM table
    /// </summary>
    [DataContract]
    public class UMMDTO
    {
        [JsonProperty("ummVersion")]
        [DataMember]
        public string UMMVersion { get; set; }

        [JsonProperty("minimumSecurityLevel")]
        [DataMember]
        public string MinimumSecurityLevel { get; set; }

        public UMMDTO()
        {
        }

        public UMMDTO(string uMMVersion,
                      string minimumSecurityLevel)
        {
            this.UMMVersion = uMMVersion;
            this.MinimumSecurityLevel = minimumSecurityLevel;
        }
    }
}
