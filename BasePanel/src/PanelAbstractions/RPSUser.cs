using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BasePanel.Enums;

namespace BasePanel.PanelAbstractions
{
    /// <summary>
    /// User model extension for the BasePanel
    /// </summary>
    public class RPSUser
    {
        private string _passcode;

        [JsonProperty("index")]
        public int Index { get; set; }

        [JsonProperty("passcode")]
        public string Passcode
        {
            get
            {
                // A null value is turned into an empty string on read, so null is never serialized
                // for these.
                if(string.IsNullOrEmpty(_passcode))
                {
                    _passcode = string.Empty;
                }
                return _passcode;
            }
            set
            {
                _passcode = value;
            }
        }

        [JsonProperty("userGroup")]
        public byte UserGroup { get; set; }

        /// <summary>
        /// AreaLevels has no default and can be null.
        /// </summary>
        [JsonProperty("areaLevels")]
        public int[] AreaLevels { get; set; }


        [JsonProperty("language")]
        public int Language { get; set; }

        [JsonProperty("firstLanguage")]
        public string FirstLanguage { get; set; }

        [JsonProperty("secondLanguage")]
        public string SecondLanguage { get; set; }

        private string _userName;

        [JsonProperty("userNameFirstLanguage")]
        public string UserNameFirstLanguage
        {
            get
            {
                if (string.IsNullOrEmpty(_userName))
                {
                    _userName = string.Empty;
                }
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }

        [JsonProperty("siteCode")]
        public int SiteCode { get; set; }

        /// <summary>
        /// long, so access codes beyond the int range fit.
        /// </summary>
        [JsonProperty("accessCode")]
        public long AccessCode { get; set; }

        private string _keyFob;

        [JsonProperty("keyFob")]
        public string KeyFob
        {
            get
            {
                if (string.IsNullOrEmpty(_keyFob))
                {
                    _keyFob = string.Empty;
                }
                return _keyFob;
            }
            set
            {
                _keyFob = value;
            }
        }

        [JsonProperty("remoteAccess")]
        [JsonConverter(typeof(BasePanel.Utils.DeclaredNameEnumConverter))]
        public RPSEnums.RemoteAccessTypes RemoteAccess { get { return _remoteAccess; } set { _remoteAccess = value; } }
        /// <summary>
        /// Defaults to NotAvailable until set.
        /// </summary>
        private RPSEnums.RemoteAccessTypes _remoteAccess = RPSEnums.RemoteAccessTypes.NotAvailable;
    }
}
