/*
 * Holds one user's credential attributes under camelCase JSON names: passcode, site code, and card
 * and key data with their types. It also keeps the list of that user's area-level mappings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class UMMUserAttributeDTO
    {
        [DataMember]
        [JsonProperty("userID")]
        public string UserID { get; set; }
        [DataMember]
        [JsonProperty("passcode")]
        public string Passcode { get; set; }
        /// <summary>
        /// Sitecode is int?, so a missing site code stays null rather than 0.
        /// </summary>
        [DataMember]
        [JsonProperty("sitecode")]
        public int? Sitecode { get; set; }
        [DataMember]
        [JsonProperty("cardData")]
        public string Carddata { get; set; }
        [DataMember]
        [JsonProperty("cardType")]
        public string CardType { get; set; }
        [DataMember]
        [JsonProperty("keyData")]
        public string Keydata { get; set; }
        [DataMember]
        [JsonProperty("keyType")]
        public string KeyType { get; set; }
        /// <summary>
        /// Each mapping may point back to this object. When both sides are filled the graph holds a
        /// cycle, so serializing it needs reference handling turned on in the serializer.
        /// </summary>
        [DataMember]
        [JsonProperty("ummUserAreaLevelMappings")]
        public List<UMMUserArealevelmappingDTO> UMMUserArealevelmappings { get; set; }

        public UMMUserAttributeDTO()
        {
        }

        public UMMUserAttributeDTO(string userID, string passcode, int? sitecode, string carddata, string cardType, string keydata, string keyType, List<UMMUserArealevelmappingDTO> uMMUserArealevelmappings)
        {
            UserID = userID;
            Passcode = passcode;
            Sitecode = sitecode;
            Carddata = carddata;
            CardType = cardType;
            Keydata = keydata;
            KeyType = keyType;
            // The list reference is stored as given, so the caller and this object share one list.
            UMMUserArealevelmappings = uMMUserArealevelmappings;
        }
    }
}
