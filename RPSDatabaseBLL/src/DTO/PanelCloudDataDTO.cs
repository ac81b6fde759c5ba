/*
 * Carries a panel's cloud record key and its product identifier string for JSON and DataContract
 * serialization. The constructor copies both arguments as given. The empty constructor leaves the
 * ID at 0 and the product ID null.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the cloud info needed in the Add/Edit panel screen
    /// </summary>
    [DataContract]
    public class PanelCloudDataDTO
    {
		[JsonProperty("panelCloudID")]
		[DataMember]
		public int PanelCloudID { get; set; }

		[JsonProperty("panelProductID")]
		[DataMember]
		public string PanelProductID { get; set; }

        public PanelCloudDataDTO()
        {
        }

        public PanelCloudDataDTO(int panelCloudID,
                                 string panelProductID)
        {
			this.PanelCloudID = panelCloudID;
			this.PanelProductID = panelProductID;
        }
    }
}
