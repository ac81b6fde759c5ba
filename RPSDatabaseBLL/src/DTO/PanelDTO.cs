/*
 * Describes one panel record with two serialized shapes. Every property is a data contract member,
 * so data contract serialization carries the whole record. Json.NET writes only members with a
 * JsonProperty name and skips the JsonIgnore ones, such as PanelID, Alias, Active, TwoFishKey and
 * TempPassCode. Because the class carries DataContract, Json.NET works opt-in, which is why the
 * plain field PanelTypeStr still appears in JSON. Both constructors leave PanelTypeStr null, so a
 * caller that wants it in JSON must set it separately.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
	public class PanelDTO
	{
        [DataMember]
        [JsonIgnore]
        public int? PanelID { get; set; }
        /// <summary>
        /// This is a public field, not a property, and it has no DataMember, so data contract
        /// serialization skips it. Its JsonProperty still opts it into Json.NET output under
        /// "panelType". Nothing in this class fills it from PanelType or keeps the two in step.
        /// </summary>
        [JsonProperty("panelType")]
        public string PanelTypeStr;
        /// <summary>
        /// The numeric panel type travels only through data contracts, while JSON readers see
        /// PanelTypeStr instead. On JSON input this stays null even when a "panelType" value is
        /// present, because that value goes to PanelTypeStr.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        public int? PanelType { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("description")]
        public string Description { get; set; }
        [DataMember]
        [JsonIgnore]
        public string Alias { get; set; }
        [DataMember]
        [JsonProperty("address")]
        public string Address { get; set; }
        [DataMember]
        [JsonProperty("city")]
        public string City { get; set; }
        [DataMember]
        [JsonProperty("state")]
        public string State { get; set; }
        [DataMember]
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
        [DataMember]
        [JsonProperty("contact")]
        public string Contact { get; set; }
        [DataMember]
        [JsonProperty("createDate")]
        public DateTime? CreateDate { get; set; }
        [DataMember]
        [JsonProperty("lastModified")]
        public DateTime? LastModified { get; set; }
        /// <summary>
        /// Active is an int? here rather than a bool, and it is left out of JSON, so a panel built
        /// from JSON input has Active null.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        public int? Active { get; set; }
        [DataMember]
        [JsonProperty("lastCommunication")]
        public DateTime? LastCommunication { get; set; }
        [DataMember]
        [JsonProperty("voicePhone")]
        public string VoicePhone { get; set; }
        [DataMember]
        [JsonProperty("dataPhone")]
        public string Dataphone { get; set; }
        [DataMember]
        [JsonIgnore]
        public int? Template { get; set; }
        [DataMember]
        [JsonProperty("romRevision")]
        public string RomRevision { get; set; }
        [DataMember]
        [JsonIgnore]
        public string PIFDataFile { get; set; }
        [DataMember]
        [JsonIgnore]
        public short? Locked { get; set; }
        [DataMember]
        [JsonIgnore]
        public int? ModemID { get; set; }
        [DataMember]
        [JsonIgnore]
        public string TempPassCode { get; set; }
        [DataMember]
        [JsonIgnore]
        public string Category { get; set; }
        [DataMember]
        [JsonProperty("accountID")]
        public string AccountID { get; set; }
        [DataMember]
        [JsonProperty("lastReceive")]
        public DateTime? LastReceive { get; set; }
        [DataMember]
        [JsonProperty("lastSend")]
        public DateTime? LastSend { get; set; }
        /// <summary>
        /// TwoFishKey, EncryptionType, EncryptionKeyID and TempPassCode are JsonIgnore, so they
        /// leave only through data contract serialization. Removing JsonIgnore would put them into
        /// every JSON payload built from this class.
        /// </summary>
        [DataMember]
        [JsonIgnore]
        public string TwoFishKey { get; set; }
        [DataMember]
        [JsonIgnore]
        public short? EncryptionType { get; set; }
        [DataMember]
        [JsonIgnore]
        public short? UnattendedStatus { get; set; }
        [DataMember]
        [JsonIgnore]
        public short? ZoneOffset { get; set; }
        [DataMember]
        [JsonProperty("guid")]
        public string GUID { get; set; }
        [DataMember]
        [JsonIgnore]
        public short? EncryptionKeyID { get; set; }
        [DataMember]
        [JsonIgnore]

        public short? DatalockID { get; set; }
        [DataMember]
        [JsonIgnore]
        public int? EntId { get; set; }
        [DataMember]
        [JsonIgnore]

        public int? ConnectionType { get; set; }
        [DataMember]
        [JsonProperty("destinationPath1")]
        public string Destinationpath1 { get; set; }
        [DataMember]
        [JsonProperty("isRemoteUserSupported")]
        public bool? is_remote_user_supported { get; set; }

        /// <summary>
        /// Json.NET creates instances through this public parameterless constructor, and every
        /// member starts as null.
        /// </summary>
        public PanelDTO()
        {

        }

        /// <summary>
        /// This positional constructor assigns all 37 properties in parameter order. Many
        /// neighbouring parameters share a type (string, short?, int?), so swapped arguments
        /// compile without error and land in the wrong property.
        /// </summary>
        public PanelDTO(int? panelID, int? panelType, string name, string description, string alias, string address, string city, string state, 
            string zipCode, string contact, DateTime? createDate, DateTime? lastModified, int? active, DateTime? lastCommunication, 
            string voicePhone, string dataphone, int? template, string romRevision, string pIFDataFile, short? locked, int? modemID, string tempPassCode, 
            string category, string accountID, DateTime? lastReceive, DateTime? lastSend, string twoFishKey, short? encryptionType, short? unattendedStatus, 
            short? zoneOffset, string gUID, short? encryptionKeyID, short? datalockID, int? entId, int? connectionType, string destinationpath1, bool? is_remote_user_supported)
        {
            PanelID = panelID;
            PanelType = panelType;
            Name = name;
            Description = description;
            Alias = alias;
            Address = address;
            City = city;
            State = state;
            ZipCode = zipCode;
            Contact = contact;
            CreateDate = createDate;
            LastModified = lastModified;
            Active = active;
            LastCommunication = lastCommunication;
            VoicePhone = voicePhone;
            Dataphone = dataphone;
            Template = template;
            RomRevision = romRevision;
            PIFDataFile = pIFDataFile;
            Locked = locked;
            ModemID = modemID;
            TempPassCode = tempPassCode;
            Category = category;
            AccountID = accountID;
            LastReceive = lastReceive;
            LastSend = lastSend;
            TwoFishKey = twoFishKey;
            EncryptionType = encryptionType;
            UnattendedStatus = unattendedStatus;
            ZoneOffset = zoneOffset;
            GUID = gUID;
            EncryptionKeyID = encryptionKeyID;
            DatalockID = datalockID;
            EntId = entId;
            ConnectionType = connectionType;
            Destinationpath1 = destinationpath1;
            // The this qualifier is required because the parameter and the property share one
            // name; without it the property would stay null.
            this.is_remote_user_supported = is_remote_user_supported;
        }



    }
}
