/*
 * Carries one change-log entry: when a change was made, who made it, on which panel, and which
 * item and property changed, with its old and new values as text. Both the item and the property
 * are identified by a name plus an integer index. The full constructor copies its ten arguments
 * directly. The empty one leaves TimeOfChange at DateTime.MinValue and the indexes and ID at 0.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblUMM_ChangeLog table
    /// </summary>
    [DataContract]
    public class UMMChangeLogDTO
    {
		/// <summary>
		/// A non-nullable DateTime, so an entry never serializes a null time. An unset one shows as
		/// DateTime.MinValue.
		/// </summary>
		[JsonProperty("timeOfChange")]
		[DataMember]
		public DateTime TimeOfChange { get; set; }

		[JsonProperty("changedBy")]
		[DataMember]
		public string ChangedBy { get; set; }

		[JsonProperty("panelName")]
		[DataMember]
		public string PanelName { get; set; }

		[JsonProperty("itemChanged")]
		[DataMember]
		public string ItemChanged { get; set; }

		[JsonProperty("itemIndex")]
		[DataMember]
		public int ItemIndex { get; set; }

		[JsonProperty("propertyChanged")]
		[DataMember]
		public string PropertyChanged { get; set; }

		[JsonProperty("propertyIndex")]
		[DataMember]
		public int PropertyIndex { get; set; }

		/// <summary>
		/// Old and new values are stored as strings whatever the property's own type, so comparing
		/// them is a text comparison.
		/// </summary>
		[JsonProperty("fromValue")]
		[DataMember]
		public string FromValue { get; set; }

		[JsonProperty("toValue")]
		[DataMember]
		public string ToValue { get; set; }

		[JsonProperty("id")]
		[DataMember]
		public int ID { get; set; }

        public UMMChangeLogDTO()
        {
        }

        /// <summary>
        /// The ID comes last here, although it is usually the row key. Callers passing arguments by
        /// position must follow this order.
        /// </summary>
        public UMMChangeLogDTO(DateTime timeOfChange,
                               string changedBy,
                               string panelName,
                               string itemChanged,
                               int itemIndex,
                               string propertyChanged,
                               int propertyIndex,
                               string fromValue,
                               string toValue,
                               int iD)
        {
			this.TimeOfChange = timeOfChange;
			this.ChangedBy = changedBy;
			this.PanelName = panelName;
			this.ItemChanged = itemChanged;
			this.ItemIndex = itemIndex;
			this.PropertyChanged = propertyChanged;
			this.PropertyIndex = propertyIndex;
			this.FromValue = fromValue;
			this.ToValue = toValue;
			this.ID = iD;
        }
    }
}
