/*
 * User record serialized to JSON. It holds the slot index, passcode, user group, per-area levels,
 * language settings, name, site and access code, key fob and remote-access type.
 */
using BasePanel.Enums;
using BasePanel.Interfaces;
using BasePanel.Integrations;
using BasePanel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BasePanel.PanelAbstractions
{
    public class RPSUser
    {
        private string _passcode = null;
        private string _userName = null;
        private string _keyFob = null;

        [JsonProperty("index")]
        public int Index { get; set; }
        [JsonProperty("passcode")]
        public string Passcode { get { if (string.IsNullOrEmpty(_passcode)) _passcode = string.Empty; return _passcode; } set => _passcode = value; }
        [JsonProperty("userGroup")]
        public byte UserGroup { get; set; }
        [JsonProperty("areaLevels")]
        public int[] AreaLevels { get; set; }
        [JsonProperty("language")]
        public int Language { get; set; }
        [JsonProperty("firstLanguage")]
        public string FirstLanguage { get; set; }
        [JsonProperty("secondLanguage")]
        public string SecondLanguage { get; set; }
        [JsonProperty("userNameFirstLanguage")]
        public string UserNameFirstLanguage { get { if (string.IsNullOrEmpty(_userName)) _userName = string.Empty; return _userName; } set => _userName = value; }
        [JsonProperty("siteCode")]
        public int SiteCode { get; set; }
        [JsonProperty("accessCode")]
        public long AccessCode { get; set; }
        [JsonProperty("keyFob")]
        public string KeyFob { get { if (string.IsNullOrEmpty(_keyFob)) _keyFob = string.Empty; return _keyFob; } set => _keyFob = value; }
        /// <summary>
        /// StringEnumConverter writes RemoteAccess to JSON as the member name rather than its
        /// number. The value defaults to NotAvailable through the field initializer below.
        /// </summary>
        [JsonProperty("remoteAccess"), JsonConverter(typeof(StringEnumConverter))]
        public Enums.RPSEnums.RemoteAccessTypes RemoteAccess { get => _remoteAccess; set => _remoteAccess = value; }
        private RPSEnums.RemoteAccessTypes _remoteAccess = RPSEnums.RemoteAccessTypes.NotAvailable;
    }
}
