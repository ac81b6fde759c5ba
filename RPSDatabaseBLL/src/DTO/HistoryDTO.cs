/*
 * Carries one history entry as a serializable data object. It is identified by GUID and HistoryID
 * and holds the event it records, when the event happened and when the entry was created, and the
 * panel, account and area it belongs to. It also holds free-text details and names. Every property
 * is a DataMember with a camelCase JSON key.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class HistoryDTO
    {
        [DataMember]
        [JsonProperty("guid")]
        public string GUID { get; set; }

        [DataMember]
        [JsonProperty("historyID")]
        public int? HistoryID { get; set; }

        [DataMember]
        [JsonProperty("eventID")]
        public int? EventID { get; set; }

        /// <summary>
        /// The event's date and its time are two separate nullable DateTime values, and this class
        /// never combines them.
        /// </summary>
        [DataMember]
        [JsonProperty("eventDate")]
        public DateTime? EventDate { get; set; }

        [DataMember]
        [JsonProperty("eventTime")]
        public DateTime? EventTime { get; set; }

        /// <summary>
        /// The panel appears twice, as the string PanelGUID and the nullable int PanelID, and
        /// nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        [JsonProperty("panelGUID")]
        public string PanelGUID { get; set; }

        [DataMember]
        [JsonProperty("panelID")]
        public int? PanelID { get; set; }

        /// <summary>
        /// Account and area numbers are kept as text, so any leading zeros survive.
        /// </summary>
        [DataMember]
        [JsonProperty("accountNum")]
        public string AccountNum { get; set; }

        [DataMember]
        [JsonProperty("areaNum")]
        public string AreaNum { get; set; }

        [DataMember]
        [JsonProperty("details")]
        public string Details { get; set; }

        [DataMember]
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        [JsonProperty("eventName")]
        public string EventName { get; set; }

        [DataMember]
        [JsonProperty("panelName")]
        public string PanelName { get; set; }

        public HistoryDTO() { }
        public HistoryDTO(string gUID, int? historyID, int? eventID, DateTime? eventDate, DateTime? eventTime, string panelGUID, int? panelID, string accountNum, string areaNum, string details, DateTime? createDate, string eventName, string panelName)
        {
            GUID = gUID;
            HistoryID = historyID;
            EventID = eventID;
            EventDate = eventDate;
            EventTime = eventTime;
            PanelGUID = panelGUID;
            PanelID = panelID;
            AccountNum = accountNum;
            AreaNum = areaNum;
            Details = details;
            CreateDate = createDate;
            EventName = eventName;
            PanelName = panelName;
        }

    }
}
