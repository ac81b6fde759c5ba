/*
 * Carries one account-to-panel mapping across a serialization boundary. Each property is tagged
 * for both Newtonsoft.Json, under the camel-case name given in its JsonProperty attribute, and for
 * DataContract serialization. The type only holds data and has no behavior.
 */
using System;

namespace RPSDatabase.BLL.DTO
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class AccountPanelMappingDTO
    {
        [Newtonsoft.Json.JsonPropertyAttribute("accountGUID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountGUID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("panelID")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PanelID { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("rscToken")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RSCToken { get; set; }

        /// <summary>
        /// Flags and timestamps are nullable so that an unknown state stays distinct from false or
        /// DateTime.MinValue.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("isRegistered")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsRegistered { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("isConnected")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsConnected { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("licenseExpiration")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> LicenseExpiration { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("lastStatusDateTime")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> LastStatusDateTime { get; set; }

        /// <summary>
        /// Leaves every property null; Newtonsoft.Json can use it to create an instance and then
        /// set the properties.
        /// </summary>
        public AccountPanelMappingDTO() { }
        /// <summary>
        /// Copies each argument into the property of the same name without any checks, so nulls
        /// pass straight through.
        /// </summary>
        public AccountPanelMappingDTO(string accountGUID, string panelID, string rSCToken, Nullable<bool> isRegistered, Nullable<bool> isConnected, Nullable<System.DateTime> licenseExpiration, Nullable<System.DateTime> lastStatusDateTime)
        {
            this.AccountGUID = accountGUID;
            this.PanelID = panelID;
            this.RSCToken = rSCToken;
            this.IsRegistered = isRegistered;
            this.IsConnected = isConnected;
            this.LicenseExpiration = licenseExpiration;
            this.LastStatusDateTime = lastStatusDateTime;
        }
    }
}
