/*
 * Pairs a named setting with an optional minimum level, serialized under camelCase JSON names and
 * as data contract members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class tSecurityDTO
    {
        [DataMember]
        [JsonProperty("id")]
        public int ID { get; set; }
        [DataMember]
        [JsonProperty("settingName")]
        public string SettingName { get; set; }
        /// <summary>
        /// MinLevel is short?, so null stays distinct from level 0.
        /// </summary>
        [DataMember]
        [JsonProperty("minLevel")]
        public short? MinLevel { get; set; }

        public tSecurityDTO()
        {
        }

        public tSecurityDTO(int iD, string settingName, short? minLevel)
        {
            ID = iD;
            SettingName = settingName;
            MinLevel = minLevel;
        }
    }
}
