/*
 * Wraps one version number string for JSON and DataContract serialization. The value is kept as
 * text, so no version parsing or comparison happens here.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblVersion table
    /// </summary>
    [DataContract]
    public class tblVersionDTO
    {
		[JsonProperty("versionNo")]
		[DataMember]
		public string VersionNo { get; set; }

        public tblVersionDTO()
        {
        }

        public tblVersionDTO(string versionNo)
        {
			this.VersionNo = versionNo;
        }
    }
}
