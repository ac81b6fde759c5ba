/*
 * Holds one dealer's contact details and a logo as raw bytes. It is serialized with camelCase JSON
 * names and as data contract members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class RSCDealerinfoDTO
    {
        [DataMember]
        [JsonProperty("id")]
        public int ID { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("phone")]
        public string Phone { get; set; }
        [DataMember]
        [JsonProperty("address")]
        public string Address { get; set; }
        [DataMember]
        [JsonProperty("email")]
        public string Email { get; set; }
        [DataMember]
        [JsonProperty("website")]
        public string WebSite { get; set; }
        [DataMember]
        [JsonProperty("contactName")]
        public string ContactName { get; set; }
        /// <summary>
        /// Json.NET writes this byte array as one Base64 string, which is about a third larger than
        /// the raw bytes; for example, 3000 bytes become 4000 characters.
        /// </summary>
        [DataMember]
        [JsonProperty("logoByteArray")]
        public byte[] LogoByteArray { get; set; }

        public RSCDealerinfoDTO()
        {

        }

        public RSCDealerinfoDTO(int iD, string name, string phone, string address, string email, string webSite, string contactName, byte[] logoByteArray)
        {
            ID = iD;
            Name = name;
            Phone = phone;
            Address = address;
            Email = email;
            WebSite = webSite;
            ContactName = contactName;
            // The array reference is stored as given, not copied, so later writes by the caller to
            // that array change this logo.
            LogoByteArray = logoByteArray;
        }
    }
}
