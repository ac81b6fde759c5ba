/*
 * Holds one record with an ID, a nullable short type, a string value and a name. It has no
 * JsonProperty names, so JSON uses the property names unchanged.
 */
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class tblDataLockDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public short? Type { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public string Name { get; set; }

        public tblDataLockDTO()
        {

        }

        public tblDataLockDTO(int iD, short? type, string value, string name)
        {
            ID = iD;
            Type = type;
            Value = value;
            Name = name;
        }
    }
}
