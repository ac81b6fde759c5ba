/*
 * Carries one named option with its type, current value and default value, all as strings, for
 * JSON and DataContract serialization. The constructor copies the four arguments in order. Nothing
 * here parses OptionValue against OptionType.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL.DTO
{
    /// <summary>
    /// DTO for the tblUMM_Options table
    /// </summary>
    [DataContract]
    public class UMMOptionDTO
    {
		[JsonProperty("optionName")]
		[DataMember]
		public string OptionName { get; set; }

		[JsonProperty("optionType")]
		[DataMember]
		public string OptionType { get; set; }

		[JsonProperty("optionValue")]
		[DataMember]
		public string OptionValue { get; set; }

		/// <summary>
		/// The JSON key for DefaultValue is "defauleValue". Clients must use that exact spelling to
		/// read or send the default.
		/// </summary>
		[JsonProperty("defauleValue")]
		[DataMember]
		public string DefaultValue { get; set; }

        public UMMOptionDTO()
        {
        }

        public UMMOptionDTO(string optionName,
                            string optionType,
                            string optionValue,
                            string defaultValue)
        {
			this.OptionName = optionName;
			this.OptionType = optionType;
			this.OptionValue = optionValue;
			this.DefaultValue = defaultValue;
        }
    }
}
