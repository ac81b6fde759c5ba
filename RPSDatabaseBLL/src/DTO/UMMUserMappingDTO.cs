/*
 * Carries one mapping of a user ID to a panel name and a numeric user number on that panel, plus a
 * second user ID string, for JSON and DataContract serialization. UserNumber is a plain int and is
 * 0 when unset.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblUMM_UserMapping table
    /// </summary>
    [DataContract]
    public class UMMUserMappingDTO
    {
        [JsonProperty("userID")]
        [DataMember]
        public string UserID { get; set; }

        [JsonProperty("panelName")]
        [DataMember]
        public string PanelName { get; set; }

        [JsonProperty("userNumber")]
        [DataMember]
        public int UserNumber { get; set; }

        /// <summary>
        /// Serialized as "ummUserID", separate from "userID" above. The two keys are easy to
        /// confuse in JSON.
        /// </summary>
        [JsonProperty("ummUserID")]
        [DataMember]
        public string UMMUser_UserID { get; set; }

        public UMMUserMappingDTO()
        {
        }

        public UMMUserMappingDTO(string userID,
                                 string panelName,
                                 int userNumber,
                                 string uMMUser_UserID)
        {
            this.UserID = userID;
            this.PanelName = panelName;
            this.UserNumber = userNumber;
            this.UMMUser_UserID = uMMUser_UserID;
        }
    }
}
