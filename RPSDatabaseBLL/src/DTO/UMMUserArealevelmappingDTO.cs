/*
 * Links one user ID to an area-level string and can point back to that user's attribute record,
 * which in turn lists its mappings.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class UMMUserArealevelmappingDTO
    {
        [DataMember]
        [JsonProperty("userArealevelMappingID")]
        public int UserArealevelMappingID { get; set; }
        [DataMember]
        [JsonProperty("userID")]
        public string UserID { get; set; }
        [DataMember]
        [JsonProperty("areaLevels")]
        public string AreaLevels { get; set; }
        /// <summary>
        /// If this object also sits in that attribute's mapping list, the object graph forms a
        /// cycle. Json.NET's default settings then throw a self-referencing loop error, and data
        /// contract serialization fails without reference tracking.
        /// </summary>
        [DataMember]
        [JsonProperty("ummUserAttributes")]
        public UMMUserAttributeDTO UMMUserAttributes { get; set; }

        public UMMUserArealevelmappingDTO()
        {
        }

        public UMMUserArealevelmappingDTO(int userArealevelMappingID, string userID, string areaLevels, UMMUserAttributeDTO uMMUserAttributes)
        {
            UserArealevelMappingID = userArealevelMappingID;
            UserID = userID;
            AreaLevels = areaLevels;
            UMMUserAttributes = uMMUserAttributes;
        }
    }
}
