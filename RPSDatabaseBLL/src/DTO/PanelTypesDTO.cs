/*
 * Mirrors one panel type row for JSON and DataContract serialization. It covers identifiers,
 * names, definitions, DLL and help file names, area and group counts, and cellular and cloud
 * capability flags. Most numeric members are nullable int or short, so a column with no value
 * comes through as null rather than 0. The two capability flags are plain bools and default to
 * false when unset. The full constructor copies its nineteen arguments one-to-one, in declaration
 * order, into the properties.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblPanelTypes table
    /// </summary>
    [DataContract]
    public class PanelTypesDTO
    {
		[JsonProperty("panelTypeID")]
		[DataMember]
		public int PanelTypeID { get; set; }

		/// <summary>
		/// The JSON key for ManID is "mainID", not "manID". Clients must use that spelling.
		/// </summary>
		[JsonProperty("mainID")]
		[DataMember]
		public int? ManID { get; set; }

		[JsonProperty("name")]
		[DataMember]
		public string Name { get; set; }

		[JsonProperty("pifID")]
		[DataMember]
		public int? PifID { get; set; }

		[JsonProperty("description")]
		[DataMember]
		public string Description { get; set; }

		[JsonProperty("pegDefinition")]
		[DataMember]
		public string PegDefinition { get; set; }

		[JsonProperty("pifDefinition")]
		[DataMember]
		public string PifDefinition { get; set; }

		[JsonProperty("pifDataFile")]
		[DataMember]
		public string PIFDataFile { get; set; }

		/// <summary>
		/// These four members are short?, so values outside -32768..32767 cannot be stored.
		/// </summary>
		[JsonProperty("productID")]
		[DataMember]
		public short? ProductID { get; set; }

		[JsonProperty("commDll")]
		[DataMember]
		public string CommDLL { get; set; }

		[JsonProperty("reportDll")]
		[DataMember]
		public string ReportDLL { get; set; }

		[JsonProperty("historyDll")]
		[DataMember]
		public string HistoryDLL { get; set; }

		[JsonProperty("helpFile")]
		[DataMember]
		public string HelpFile { get; set; }

		[JsonProperty("panelSource")]
		[DataMember]
		public short? PanelSource { get; set; }

		[JsonProperty("noOfAreas")]
		[DataMember]
		public short? NoOfAreas { get; set; }

		[JsonProperty("groupID")]
		[DataMember]
		public short? GroupID { get; set; }

		/// <summary>
		/// Not nullable: if a JSON payload omits this key, the property keeps its default of false.
		/// </summary>
		[JsonProperty("isCellularSupported")]
		[DataMember]
		public bool IsCellularSupported { get; set; }

		/// <summary>
		/// Kept separate from IsCellularSupported. Nothing here ties the count to the flag, so a
		/// type can have the flag false and a non-null count.
		/// </summary>
		[JsonProperty("cellularCount")]
		[DataMember]
		public int? CellularCount { get; set; }

		[JsonProperty("isCloudSupported")]
		[DataMember]
		public bool IsCloudSupported { get; set; }

        public PanelTypesDTO()
        {
        }

        /// <summary>
        /// Many neighbouring parameters share a type, such as the runs of strings and of short?.
        /// Passing them in the wrong order still compiles but fills the wrong properties.
        /// </summary>
        public PanelTypesDTO(int panelTypeID,
                             int? manID,
                             string name,
                             int? pifID,
                             string description,
                             string pegDefinition,
                             string pifDefinition,
                             string pIFDataFile,
                             short? productID,
                             string commDLL,
                             string reportDLL,
                             string historyDLL,
                             string helpFile,
                             short? panelSource,
                             short? noOfAreas,
                             short? groupID,
                             bool isCellularSupported,
                             int? cellularCount,
                             bool isCloudSupported)
        {
			this.PanelTypeID = panelTypeID;
			this.ManID = manID;
			this.Name = name;
			this.PifID = pifID;
			this.Description = description;
			this.PegDefinition = pegDefinition;
			this.PifDefinition = pifDefinition;
			this.PIFDataFile = pIFDataFile;
			this.ProductID = productID;
			this.CommDLL = commDLL;
			this.ReportDLL = reportDLL;
			this.HistoryDLL = historyDLL;
			this.HelpFile = helpFile;
			this.PanelSource = panelSource;
			this.NoOfAreas = noOfAreas;
			this.GroupID = groupID;
			this.IsCellularSupported = isCellularSupported;
			this.CellularCount = cellularCount;
			this.IsCloudSupported = isCloudSupported;
        }
    }
}
