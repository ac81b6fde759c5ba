/*
 * Describes one activity type as a data object that both DataContractSerializer and Json.NET can
 * serialize: its id, identifier, optional status, display text and category id.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class ActivityTypesDTO
    {
        /// <summary>
        /// ID and CategoryID are plain ints, so JSON without these keys yields 0, while a missing
        /// status stays null.
        /// </summary>
        [DataMember]
        [JsonProperty("id")]
        public int ID { get; set; }

        [DataMember]
        [JsonProperty("identifier")]
        public string Identifier { get; set; }

        [DataMember]
        [JsonProperty("status")]
        public int? Status { get; set; }

        [DataMember]
        [JsonProperty("displayText")]
        public string DisplayText { get; set; }

        [DataMember]
        [JsonProperty("categoryID")]
        public int CategoryID { get; set; }

        public ActivityTypesDTO() { }
        public ActivityTypesDTO(int iD, string identifier, int? status, string displayText, int categoryID)
        {
            ID = iD;
            Identifier = identifier;
            Status = status;
            DisplayText = displayText;
            CategoryID = categoryID;
        }

    }
}
