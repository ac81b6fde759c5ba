/*
 * Pairs a GUID string with a raw byte payload for Newtonsoft.Json and DataContract serialization,
 * under the keys "guid" and "data". Newtonsoft.Json writes the byte array as a base64 string.
 */
using Newtonsoft.Json;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the DAT table
    /// </summary>
    [DataContract]
    public class DATDTO
    {
        /// <summary>
        /// Guid
        /// </summary>
		[JsonProperty("guid")]
        [DataMember]
        public string GUID { get; set; }

        [JsonProperty("data")]
        [DataMember]
        public byte[] data { get; set; }

        public DATDTO()
        {

        }

        /// <summary>
        /// Stores the array reference as given, so later changes to the caller's array show through
        /// this object.
        /// </summary>
        public DATDTO(string gUID,
                      byte[] data)
        {
            this.GUID = gUID;
            this.data = data;
        }
    }
}
