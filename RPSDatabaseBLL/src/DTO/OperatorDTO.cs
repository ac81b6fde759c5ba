/*
 * Carries one operator's profile between layers: login name, password text, contact details,
 * status flags, authority level, language and viewer preferences. DataContractSerializer sees
 * every property. Json.NET skips the three properties marked JsonIgnore, so OperatorID, BuiltIn
 * and CheckSum never appear in JSON output and are never set from JSON input.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class OperatorDTO
    {
        [DataMember]
        [JsonProperty("guid")]
        public string GUID { get; set; }

        /// <summary>
        /// In Json.NET, JsonIgnore takes precedence over JsonProperty, so the "operatorID" name has
        /// no effect and a deserialized object leaves OperatorID null.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        [JsonProperty("operatorID")]
        public int? OperatorID { get; set; }

        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }

        [DataMember]
        [JsonProperty("description")]
        public string Description { get; set; }

        [DataMember]
        [JsonProperty("address")]
        public string Address { get; set; }

        [DataMember]
        [JsonProperty("city")]
        public string City { get; set; }

        [DataMember]
        [JsonProperty("state")]
        public string State { get; set; }

        [DataMember]
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }

        [DataMember]
        [JsonProperty("userName")]
        public string UserName { get; set; }

        [DataMember]
        [JsonProperty("password")]
        public string Password { get; set; }

        [DataMember]
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        [JsonProperty("lastModified")]
        public DateTime? LastModified { get; set; }

        [DataMember]
        [JsonProperty("active")]
        public bool? Active { get; set; }

        [DataMember]
        [JsonProperty("notes")]
        public string Notes { get; set; }

        [DataMember]
        [JsonProperty("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// AuthorityLevel is a nullable short, so a JSON number outside the short range makes
        /// Json.NET deserialization fail.
        /// </summary>
        [DataMember]
        [JsonProperty("authorityLevel")]
        public short? AuthorityLevel { get; set; }

        /// <summary>
        /// Like OperatorID, both BuiltIn and CheckSum travel only through DataContractSerializer;
        /// Json.NET ignores them when writing and when reading.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        [JsonProperty("builtIn")]
        public bool? BuiltIn { get; set; }

        [DataMember]
        [JsonIgnore]
        [JsonProperty("checkSum")]
        public string CheckSum { get; set; }

        [DataMember]
        [JsonProperty("langID")]
        public int? LangID { get; set; }

        /// <summary>
        /// DefaultPanelViewerID and HideIntroPages are not nullable, so when the JSON lacks them
        /// they default to 0 and false.
        /// </summary>
        [DataMember]
        [JsonProperty("defaultPanelViewerID")]
        public int DefaultPanelViewerID { get; set; }

        [DataMember]
        [JsonProperty("hideIntroPages")]
        public bool HideIntroPages { get; set; }

        public OperatorDTO() { }
        /// <summary>
        /// Takes all twenty-one values positionally in declaration order and copies each one
        /// unchanged. Swapping two arguments of the same type, such as two of the many strings,
        /// still compiles but fills the wrong properties.
        /// </summary>
        public OperatorDTO(string gUID, int? operatorID, string name, string description, string address, string city, string state, string zipCode, string userName, string password, DateTime? createDate, DateTime? lastModified, bool? active, string notes, string phone, short? authorityLevel, bool? builtIn, string checkSum, int? langID, int defaultPanelViewerID, bool hideIntroPages)
        {
            GUID = gUID;
            OperatorID = operatorID;
            Name = name;
            Description = description;
            Address = address;
            City = city;
            State = state;
            ZipCode = zipCode;
            UserName = userName;
            Password = password;
            CreateDate = createDate;
            LastModified = lastModified;
            Active = active;
            Notes = notes;
            Phone = phone;
            AuthorityLevel = authorityLevel;
            BuiltIn = builtIn;
            CheckSum = checkSum;
            LangID = langID;
            DefaultPanelViewerID = defaultPanelViewerID;
            HideIntroPages = hideIntroPages;
        }

    }
}
