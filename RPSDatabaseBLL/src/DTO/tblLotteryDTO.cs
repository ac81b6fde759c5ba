/*
 * Holds one row of integer IDs for JSON and DataContract serialization. OperatorID is a plain int.
 * The other seventeen IDs are nullable, so any of them can be null in JSON rather than 0. The full
 * constructor takes all eighteen values positionally and assigns each to the property of the same
 * name in declaration order. The empty constructor leaves OperatorID at 0 and every other ID null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblLottery table
    /// </summary>
    [DataContract]
    public class tblLotteryDTO
    {
		/// <summary>
		/// The only non-nullable ID. When unset it serializes as 0, never null.
		/// </summary>
		[JsonProperty("operatorID")]
		[DataMember]
		public int OperatorID { get; set; }

		[JsonProperty("panelID")]
		[DataMember]
		public int? PanelID { get; set; }

		[JsonProperty("templateID")]
		[DataMember]
		public int? TemplateID { get; set; }

		[JsonProperty("groupID")]
		[DataMember]
		public int? GroupID { get; set; }

		[JsonProperty("historyID")]
		[DataMember]
		public int? HistoryID { get; set; }

		[JsonProperty("accountID")]
		[DataMember]
		public int? AccountID { get; set; }

		[JsonProperty("activityID")]
		[DataMember]
		public int? ActivityID { get; set; }

		[JsonProperty("linkID")]
		[DataMember]
		public int? LinkID { get; set; }

		[JsonProperty("fileID")]
		[DataMember]
		public int? FileID { get; set; }

		[JsonProperty("timeWindowID")]
		[DataMember]
		public int? TimeWindowID { get; set; }

		[JsonProperty("workListID")]
		[DataMember]
		public int? WorkListID { get; set; }

		[JsonProperty("workActionID")]
		[DataMember]
		public int? WorkActionID { get; set; }

		[JsonProperty("entID")]
		[DataMember]
		public int? EntID { get; set; }

		[JsonProperty("userID")]
		[DataMember]
		public int? UserID { get; set; }

		[JsonProperty("holidayID")]
		[DataMember]
		public int? HolidayID { get; set; }

		[JsonProperty("scheduleID")]
		[DataMember]
		public int? ScheduleID { get; set; }

		[JsonProperty("userGrpID")]
		[DataMember]
		public int? UserGrpID { get; set; }

		/// <summary>
		/// Its JSON key ends in "Id", while the other keys here end in "ID". Serialized output uses
		/// this exact casing.
		/// </summary>
		[JsonProperty("userGrpPnlAcctsId")]
		[DataMember]
		public int? UserGrpPnlAcctsId { get; set; }

        public tblLotteryDTO()
        {
        }

        /// <summary>
        /// Seventeen consecutive int? parameters follow the first int. Any two swapped by position
        /// still compile and store values in the wrong properties, so named arguments help when
        /// calling this.
        /// </summary>
        public tblLotteryDTO(int operatorID,
                             int? panelID,
                             int? templateID,
                             int? groupID,
                             int? historyID,
                             int? accountID,
                             int? activityID,
                             int? linkID,
                             int? fileID,
                             int? timeWindowID,
                             int? workListID,
                             int? workActionID,
                             int? entID,
                             int? userID,
                             int? holidayID,
                             int? scheduleID,
                             int? userGrpID,
                             int? userGrpPnlAcctsId)
        {
			this.OperatorID = operatorID;
			this.PanelID = panelID;
			this.TemplateID = templateID;
			this.GroupID = groupID;
			this.HistoryID = historyID;
			this.AccountID = accountID;
			this.ActivityID = activityID;
			this.LinkID = linkID;
			this.FileID = fileID;
			this.TimeWindowID = timeWindowID;
			this.WorkListID = workListID;
			this.WorkActionID = workActionID;
			this.EntID = entID;
			this.UserID = userID;
			this.HolidayID = holidayID;
			this.ScheduleID = scheduleID;
			this.UserGrpID = userGrpID;
			this.UserGrpPnlAcctsId = userGrpPnlAcctsId;
        }
    }
}
