/*
 * Holds one template record with address, contact, phone, panel type and lock data for data
 * contract transfer. None of its members has a JsonProperty name, so Json.NET writes the property
 * names as declared, in PascalCase, unlike the camelCase names on PanelDTO.
 */
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class TemplateDTO
    {
        [DataMember]
        public int TemplateID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public DateTime? CreateDate { get; set; }
        [DataMember]
        public DateTime? LastModified { get; set; }
        /// <summary>
        /// Active is a plain bool here, so it defaults to false and is never null, while PanelDTO
        /// keeps its own Active as int?.
        /// </summary>
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public string DataPhone { get; set; }
        [DataMember]
        public string Contact { get; set; }
        [DataMember]
        public string Phone { get; set; }
        /// <summary>
        /// PanelType is a string here, whereas PanelDTO stores the panel type as int? and has a
        /// separate string field for JSON.
        /// </summary>
        [DataMember]
        public string PanelType { get; set; }
        [DataMember]
        public string PIFDataFile { get; set; }
        [DataMember]
        public short? Locked { get; set; }

        public TemplateDTO()
        {

        }

        /// <summary>
        /// Most of these seventeen parameters are strings in a row, so argument order must match
        /// exactly; a swap compiles without error.
        /// </summary>
        public TemplateDTO(int templateID, string name, string description, string address, string city, string state, string zipCode, DateTime? createDate, DateTime? lastModified, bool active, string notes, string dataPhone, string contact, string phone, string panelType, string pIFDataFile, short? locked)
        {
            TemplateID = templateID;
            Name = name;
            Description = description;
            Address = address;
            City = city;
            State = state;
            ZipCode = zipCode;
            CreateDate = createDate;
            LastModified = lastModified;
            Active = active;
            Notes = notes;
            DataPhone = dataPhone;
            Contact = contact;
            Phone = phone;
            PanelType = panelType;
            PIFDataFile = pIFDataFile;
            Locked = locked;
        }
    }
}
