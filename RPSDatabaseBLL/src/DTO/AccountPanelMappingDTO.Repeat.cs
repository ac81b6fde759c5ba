/*
 * Carries one account-to-panel link, its token, and its registration, connection and license
 * status as a plain data object; DataContract and DataMember opt every property into
 * DataContractSerializer, and each JsonProperty fixes the camelCase key that Json.NET uses.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class AccountPanelMappingDTO
    {
        [DataMember]
        [JsonProperty("accountGUID")]
        public string AccountGUID { get; set; }
  
        [DataMember]
        [JsonProperty("panelID")]
        public string PanelID { get; set; }

        [DataMember]
        [JsonProperty("rscToken")]
        public string RSCToken { get; set; }

        [DataMember]
        [JsonProperty("isRegistered")]
        public bool? IsRegistered { get; set; }

        [DataMember]
        [JsonProperty("isConnected")]
        public bool? IsConnected { get; set; }

        /// <summary>
        /// The nullable bools and dates let an absent value stay null rather than becoming false or
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [JsonProperty("licenseExpiration")]
        public DateTime? LicenseExpiration { get; set; }

        [DataMember]
        [JsonProperty("lastStatusDateTime")]
        public DateTime? LastStatusDateTime { get; set; }

        public AccountPanelMappingDTO() { }
        /// <summary>
        /// Copies each argument into the like-named property with no checks, so nulls pass straight
        /// through.
        /// </summary>
        public AccountPanelMappingDTO(string accountGUID, string panelID, string rSCToken, bool? isRegistered, bool? isConnected, DateTime? licenseExpiration, DateTime? lastStatusDateTime)
        {
            AccountGUID = accountGUID;
            PanelID = panelID;
            RSCToken = rSCToken;
            IsRegistered = isRegistered;
            IsConnected = isConnected;
            LicenseExpiration = licenseExpiration;
            LastStatusDateTime = lastStatusDateTime;
        }

    }
}
