/*
 * Pairs a panel GUID with an operator GUID as a small serializable request object; the constructor
 * copies both strings unchanged.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class LockPanelDTO
    {
        [DataMember]
        [JsonProperty("panelGUID")]
        public string PanelGUID { get; set; }

        [DataMember]
        [JsonProperty("operatorGUID")]
        public string OperatorGUID { get; set; }

        public LockPanelDTO() { }
        public LockPanelDTO(string panelGUID, string operatorGUID)
        {
            PanelGUID = panelGUID;
            OperatorGUID = operatorGUID;
        }

    }
}
