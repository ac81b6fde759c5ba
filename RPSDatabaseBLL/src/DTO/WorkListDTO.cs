/*
 * Carries one work-list entry for JSON and DataContract serialization. The entry itself, its panel
 * and its time window each appear twice: once as a GUID string and once as a nullable int ID. It
 * also carries a process date, priority, action mask, status, state and VPN ID. Nothing here keeps
 * the GUID and int forms in step, so an entry can have one without the other. The full constructor
 * copies its twelve arguments in declaration order.
 */
using Newtonsoft.Json;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblWorkList table
    /// </summary>
    [DataContract]
    public class WorkListDTO
    {
        [JsonProperty("guid")]
        [DataMember]
        public string GUID { get; set; }

        /// <summary>
        /// Nullable even though it is an ID, so an entry built only from its GUID serializes with
        /// "id": null.
        /// </summary>
        [JsonProperty("id")]
        [DataMember]
        public int? ID { get; set; }

        [JsonProperty("panelGUID")]
        [DataMember]
        public string PanelGUID { get; set; }

        [JsonProperty("panelID")]
        [DataMember]
        public int? PanelID { get; set; }

        [JsonProperty("timeWindowGUID")]
        [DataMember]
        public string TimeWindowGUID { get; set; }

        [JsonProperty("timeWindowID")]
        [DataMember]
        public int? TimeWindowID { get; set; }

        [JsonProperty("processDate")]
        [DataMember]
        public DateTime? ProcessDate { get; set; }

        [JsonProperty("priority")]
        [DataMember]
        public short? Priority { get; set; }

        /// <summary>
        /// ActionMask is an int?, while status, state and priority are short?. Values larger than
        /// 32767 therefore fit only here.
        /// </summary>
        [JsonProperty("actionMask")]
        [DataMember]
        public int? ActionMask { get; set; }

        [JsonProperty("status")]
        [DataMember]
        public short? Status { get; set; }

        [JsonProperty("state")]
        [DataMember]
        public short? State { get; set; }

        [JsonProperty("vpnID")]
        [DataMember]
        public string VPNID { get; set; }

        public WorkListDTO()
        {
        }

        /// <summary>
        /// The GUID/ID pairs alternate string and int? arguments, which makes a swap within a pair
        /// a compile error. A swap between two pairs of the same kind is not caught.
        /// </summary>
        public WorkListDTO(string gUID,
                           int? iD,
                           string panelGUID,
                           int? panelID,
                           string timeWindowGUID,
                           int? timeWindowID,
                           DateTime? processDate,
                           short? priority,
                           int? actionMask,
                           short? status,
                           short? state,
                           string vPNID)
        {
            this.GUID = gUID;
            this.ID = iD;
            this.PanelGUID = panelGUID;
            this.PanelID = panelID;
            this.TimeWindowGUID = timeWindowGUID;
            this.TimeWindowID = timeWindowID;
            this.ProcessDate = processDate;
            this.Priority = priority;
            this.ActionMask = actionMask;
            this.Status = status;
            this.State = state;
            this.VPNID = vPNID;
        }
    }
}
