/*
 * Ties a panel ID, an account ID and an area number to a panel GUID string, with camelCase JSON
 * names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class tPnlActsDTO
    {
        [DataMember]
        [JsonProperty("panelID")]
        public int? PanelID { get; set; }
        [DataMember]
        [JsonProperty("accountID")]
        public string AccountID { get; set; }
        /// <summary>
        /// AreaNumber is a non-nullable short, so a missing value reads as 0 and a JSON null makes
        /// Json.NET throw.
        /// </summary>
        [DataMember]
        [JsonProperty("areaNumber")]
        public short AreaNumber { get; set; }
        [DataMember]
        [JsonProperty("panelGUID")]
        public string PanelGUID { get; set; }

        public tPnlActsDTO()
        {

        }

        public tPnlActsDTO(int? panelID, string accountID, short areaNumber, string panelGUID)
        {
            PanelID = panelID;
            AccountID = accountID;
            AreaNumber = areaNumber;
            PanelGUID = panelGUID;
        }
    }
}
