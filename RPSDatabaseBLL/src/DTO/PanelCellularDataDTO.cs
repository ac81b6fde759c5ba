/*
 * Groups a panel's cellular link settings (MEID, phone number, IP address, port, VPN flag) with
 * the data plan attached to it, for JSON and DataContract serialization. The port, VPN flag and
 * both plan limits are nullable, so JSON can carry null when no value is stored instead of 0 or
 * false. The full constructor copies its twelve arguments one-to-one into the properties. The
 * empty constructor leaves every member at its default for serializers that set properties
 * afterwards.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the cellular info needed in the Add/Edit panel screen
    /// </summary>
    [DataContract]
    public class PanelCellularDataDTO
    {
		[JsonProperty("panelCellularID")]
		[DataMember]
		public int PanelCellularID { get; set; }

		[JsonProperty("meid")]
		[DataMember]
		public string MEID { get; set; }

		[JsonProperty("phoneNumber")]
		[DataMember]
		public string PhoneNumber { get; set; }

		[JsonProperty("ipAddress")]
		[DataMember]
		public string IPAddress { get; set; }

		/// <summary>
		/// Nullable, so a missing port comes through as null rather than 0.
		/// </summary>
		[JsonProperty("port")]
		[DataMember]
		public int? Port { get; set; }

		[JsonProperty("useVPN")]
		[DataMember]
		public bool? UseVPN { get; set; }

        [JsonProperty("dataPlanID")]
        [DataMember]
        public string DataPlanID { get; set; }

        /// <summary>
        /// The JSON key for DataPlanName is "dataPanelName". Any client reading or sending this
        /// value must use that exact key.
        /// </summary>
        [JsonProperty("dataPanelName")]
        [DataMember]
        public string DataPlanName { get; set; }

        [JsonProperty("simpleName")]
        [DataMember]
        public string SimpleName { get; set; }

        /// <summary>
        /// Both limits are nullable ints, so null and 0 stay distinct values in JSON.
        /// </summary>
        [JsonProperty("dataPlanMax")]
        [DataMember]
        public int? DataPlanMax { get; set; }

        [JsonProperty("smsMax")]
        [DataMember]
        public int? SMSMax { get; set; }

        [JsonProperty("description")]
        [DataMember]
        public string Description { get; set; }

        public PanelCellularDataDTO()
        {
        }

        /// <summary>
        /// Arguments are positional, and several neighbours share a type (three strings, then two
        /// int?). Swapping two of them compiles without error but stores values in the wrong
        /// properties.
        /// </summary>
        public PanelCellularDataDTO(int panelCellularID,
                                    string mEID,
                                    string phoneNumber,
                                    string iPAddress,
                                    int? port,
                                    bool? useVPN,
                                    string dataPlanID,
                                    string dataPlanName,
                                    string simpleName,
                                    int? dataPlanMax,
                                    int? sMSMax,
                                    string description)
        {
			this.PanelCellularID = panelCellularID;
			this.MEID = mEID;
			this.PhoneNumber = phoneNumber;
			this.IPAddress = iPAddress;
            this.Port = port;
			this.UseVPN = useVPN;
            this.DataPlanID = dataPlanID;
            this.DataPlanName = dataPlanName;
            this.SimpleName = simpleName;
            this.DataPlanMax = dataPlanMax;
            this.SMSMax = sMSMax;
            this.Description = description;
        }
    }
}
