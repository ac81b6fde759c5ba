/*
 * Holds a panel type number, a byte array and a file name for transfer. It is serialized under
 * camelCase JSON names and as data contract members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class DefaultDatDTO
    {
        [DataMember]
        [JsonProperty("panelTypeID")]
        public int PANELTYPEID { get; set; }

        [DataMember]
        [JsonProperty("data")]
        public byte[] data { get; set; }

        [DataMember]
        [JsonProperty("pifDataFile")]
        public string PIFDATAFILE { get; set; }

        public DefaultDatDTO()
        {
        }

        public DefaultDatDTO(int pANELTYPEID, byte[] data, string pIFDATAFILE)
        {
            PANELTYPEID = pANELTYPEID;
            // This needs the this qualifier because the parameter has the property's name; without
            // it data would stay null.
            this.data = data;
            PIFDATAFILE = pIFDATAFILE;
        }
    }
}
