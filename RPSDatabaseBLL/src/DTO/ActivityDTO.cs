/*
 * Holds one activity record for transfer between layers: its identifiers, creation time, category,
 * group and free-text details, plus the panel name, account number and panel type it refers to.
 * All ten properties are opted into DataContractSerializer and mapped to camelCase JSON keys.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class ActivityDTO
    {
        [DataMember]
        [JsonProperty("guid")]
        public string GUID { get; set; }

        /// <summary>
        /// ActivityID and ID are separate nullable ints under the keys "activityID" and "id", and
        /// nothing here ties one to the other.
        /// </summary>
        [DataMember]
        [JsonProperty("activityID")]
        public int? ActivityID { get; set; }

        [DataMember]
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        [JsonProperty("id")]
        public Int32? ID { get; set; }

        [DataMember]
        [JsonProperty("category")]
        public string Category { get; set; }

        [DataMember]
        [JsonProperty("group")]
        public string Group { get; set; }

        [DataMember]
        [JsonProperty("details")]
        public string Details { get; set; }

        [DataMember]
        [JsonProperty("panelName")]
        public string PanelName { get; set; }

        [DataMember]
        [JsonProperty("accountNum")]
        public string AccountNum { get; set; }

        [DataMember]
        [JsonProperty("panelType")]
        public string PanelType { get; set; }

        public ActivityDTO() { }
        /// <summary>
        /// Parameters are positional and follow the property order; each is copied unchanged,
        /// including nulls.
        /// </summary>
        public ActivityDTO(string gUID, int? activityID, DateTime? createDate, Int32? iD, string category, string group, string details, string panelName, string accountNum, string panelType)
        {
            GUID = gUID;
            ActivityID = activityID;
            CreateDate = createDate;
            ID = iD;
            Category = category;
            Group = group;
            Details = details;
            PanelName = panelName;
            AccountNum = accountNum;
            PanelType = panelType;
        }

    }
}
