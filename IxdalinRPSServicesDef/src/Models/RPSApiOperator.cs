/*
 * JSON shape of an operator account: identity, contact details, timestamps, active flag, authority
 * level, language and viewer preferences.
 */
using System;
using Newtonsoft.Json;

namespace Ixdalin.RPS.ServicesDef.Models
{
    public class RPSApiOperator
    {
        [JsonProperty("guid")]
        public string GUID { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("userName")]
        public string UserName { get; set; }
        
        /// <summary>
        /// JsonIgnore keeps the password out of JSON in both directions, so it has to be set in
        /// code; it cannot come from a request body.
        /// </summary>
        [JsonIgnore]
        public string Password { get; set; }

        /// <summary>
        /// These nullable values start as null, so a value that is absent stays distinct from a
        /// default false, zero or minimum date.
        /// </summary>
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; } = null;

        [JsonProperty("lastModified")]
        public DateTime? LastModified { get; set; } = null;

        [JsonProperty("active")]
        public bool? Active { get; set; } = null;
        [JsonProperty("notes")]
        public string Notes { get; set; }
        [JsonProperty("phone")]
        public string Phone { get; set; }
        
        [JsonProperty("authorityLevel")]
        public short? AuthorityLevel { get; set; }
        [JsonProperty("langID")]
        public int? LangID { get; set; }
        /// <summary>
        /// This value is not nullable, so when it is absent from the JSON it stays 0.
        /// </summary>
        [JsonProperty("defaultPanelViewerID")]
        public int DefaultPanelViewerID { get; set; }
        [JsonProperty("hideIntroPages")]
        public bool HideIntroPages { get; set; } = false;
    }
}
