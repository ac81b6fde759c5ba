/*
 * Panel user models in several API versions, with their JSON shape. PanelUserModel pairs a panel
 * index with a user and keeps the user's Index equal to it, whichever of the two is set first. The
 * user classes form a chain, from a basic user with only a passcode up to an extended user with
 * two language texts, and each can be built from an RPSUser by copying fields down the constructor
 * chain. A user's Index is never serialized, and most string properties turn null into an empty
 * string when read. ToSimpleModel cuts full users down to name and passcode for display lists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BasePanel;
using BasePanel.PanelAbstractions;
using System.Collections.Generic;
using BasePanel.Enums;
using NLog;
using Newtonsoft.Json.Serialization;

namespace Ixdalin.RPS.ServicesDef.Models {
    public class PanelUserModelV1 : PanelUserModel
    {
        /// <summary>
        /// This field is separate from the base class field, and the getter returns only this typed
        /// copy.
        /// </summary>
        private RPSApiUserV1 _user;
        [JsonProperty("user", Order = 2)]
        new public RPSApiUserV1 user {
            get {
                return _user;
            }
            // The base-class user is set here too, so changing index later also reaches this V1
            // user.
            set {
                _user = value;
                base.user = value;
                if (_user != null)
                    _user.Index = index;
            }
        }
    }

    public class PanelUserModelExtV1 : PanelUserModelV1
    {
        private RPSApiUserExtV1 _user;
        /// <summary>
        /// This reuses the "user" JSON key with the extended type, which adds the two language
        /// texts.
        /// </summary>
        [JsonProperty("user", Order = 2)]
        new public RPSApiUserExtV1 user
        {
            get
            {
                return _user;
            }
            set
            {
                _user = value;
                if (_user != null)
                    _user.Index = index;
            }
        }
    }

    public class PanelUserModel : IPanelAttribute {
        private RPSApiUser _user;
        private int _index;
        /// <summary>
        /// Setting index pushes the value into the current user. Once a user is set, both orders
        /// end the same way: index 5 then user, or user then index 5, each leaves user.Index at 5.
        /// </summary>
        public int index {
            get {
                return _index;
            }
            set {
                _index = value;
                if (_user != null)
                    _user.Index = value;
            }
        }
        public RPSApiUser user {
            get {
                return _user;
            }
            set {
                _user = value;
                if (_user != null)
                    _user.Index = index;
            }
        }
    }

    public class PanelUserBasicModel
    {
        /// <summary>
        /// This field is serialized under its own name, and the user is left out of the JSON when
        /// it is null.
        /// </summary>
        public int index;
        [JsonProperty("user", NullValueHandling = NullValueHandling.Ignore)]
        public RPSApiUserBasic user;
    }

    public class PanelUserDisplayAllModel
    {
        public int index;
        public RPSApiUserDisplayAll user;
    }

    public static class PanelUserExtension
    {
        /// <summary>
        /// This runs lazily: entries are read only when the result is enumerated, so changes made
        /// to the list before then show up, and each entry's user must be non-null by that time.
        /// The index is set on both the wrapper and the new user.
        /// </summary>
        public static IEnumerable<PanelUserDisplayAllModel> ToSimpleModel (this List<PanelUserModel> users)
        {
            foreach (var user in users)
            {
                yield return new PanelUserDisplayAllModel
                {
                    index = user.index,
                    user =new RPSApiUserDisplayAll()
                    {
                        Index = user.index,
                        UserNameFirstLanguage = user.user.UserNameFirstLanguage,
                        Passcode = user.user.Passcode
                    }
                };
            }
        }
    }

    public class RPSApiUserBasic : TBaseUser
    {
        public RPSApiUserBasic () { }
        public RPSApiUserBasic (RPSUser user) : base(user)
        {
            // TBaseUser's constructor copies nothing, so Passcode is the only value taken from the
            // RPSUser here.
            Passcode = user.Passcode;
        }
        /// <summary>
        /// Index is kept out of JSON; it travels in the wrapper model's index field instead.
        /// </summary>
        [JsonIgnore]
        public int Index { get; set; }
        [JsonProperty("passcode", NullValueHandling = NullValueHandling.Ignore)]
        public string Passcode { get; set; }
    }

    public class RPSApiUserDisplayAll
    {
        private string _passcode;
        private string _userName;
        [JsonIgnore]
        public int Index { get; set; }
        [JsonProperty("passcode", Order = 0)]
        public string Passcode {
            get {
                // A null or empty value is replaced and stored as an empty string, so the JSON
                // holds "" instead of null; the name below follows the same rule.
                if (string.IsNullOrEmpty (_passcode))
                    _passcode = string.Empty;
                return _passcode;
            }
            set {
                _passcode = value;
            }
        }
        [JsonProperty("userNameFirstLanguage", Order = 6)]
        public string UserNameFirstLanguage {
            get {
                if (string.IsNullOrEmpty(_userName))
                    _userName = string.Empty;
                return _userName;
            }
            set {
                _userName = value;
            }
        }
    }

    public class RPSApiUser : RPSApiUserBasic
    {
        protected string _userName;
        protected string _passcode;
        protected string _keyFob;
        [JsonProperty("userGroup", Order = 1)]
        public byte UserGroup { get; set; }
        [JsonProperty("areaLevels", Order = 1)]
        public int[] AreaLevels { get; set; }
        [JsonProperty("language", Order = 3)]
        public int Language { get; set; }
        [JsonProperty("userName", Order = 6)]
        public virtual string UserNameFirstLanguage {
            get {
                if (string.IsNullOrEmpty(_userName))
                    _userName = string.Empty;
                return _userName;
            }
            set {
                _userName = value;
            }
        }
        [JsonProperty("siteCode", Order = 7)]
        public int SiteCode { get; set; }
        [JsonProperty("accessCode", Order = 8)]
        public long AccessCode { get; set; }
        [JsonProperty("keyFob", Order = 9)]
        public string KeyFob {
            get {
                if (string.IsNullOrEmpty(_keyFob))
                    _keyFob = string.Empty;
                return _keyFob;
            }
            set {
                _keyFob = value;
            }
        }

        protected RemoteAccessTypes _remoteAccess = RemoteAccessTypes.NotAvailable;
        [JsonProperty("remoteAccess", Order = 10)]
        [JsonConverter(typeof(StringEnumConverter))]
        public RemoteAccessTypes RemoteAccess
        {
            get { return _remoteAccess; }
            set { _remoteAccess = value; }
        }
        /// <summary>
        /// This accepts only 1 and 2. The constructor below stores Language as the RPSUser value
        /// plus one, so a stored 0 or 1 becomes 1 or 2 and passes this check.
        /// </summary>
        public virtual bool CheckLangType (int lid) {
            if (lid < 3 && lid > 0) 
                return true;
            return false;
        }
        /// <summary>
        /// This declares its own passcode under the same JSON name and hides the one in
        /// RPSApiUserBasic. The base constructor fills the hidden one, and this class's constructor
        /// fills this one.
        /// </summary>
        [JsonProperty("passcode", Order = 0)]
        public string Passcode {
            get {
                if (string.IsNullOrEmpty(_passcode))
                    _passcode = string.Empty;
                return _passcode;
            }
            set {
                _passcode = value;
            }
        }
        public RPSApiUser() { }
        public RPSApiUser(RPSUser user) : base(user)
        {
            // Index here is the property inherited from RPSApiUserBasic, copied from the RPSUser;
            // a wrapper model overwrites it with its own index when the user is assigned to it.
            Index = user.Index;
            Passcode = user.Passcode;
            UserGroup = user.UserGroup;
            AreaLevels = user.AreaLevels;
            Language = user.Language + 1;
            UserNameFirstLanguage = user.UserNameFirstLanguage;
            SiteCode = user.SiteCode;
            AccessCode = user.AccessCode;
            KeyFob = user.KeyFob;

            // Each RPSEnums value maps to the API enum value of the same name; any other value
            // leaves the field at its initial NotAvailable.
            switch (user.RemoteAccess)
            {
                case RPSEnums.RemoteAccessTypes.Disabled:
                    RemoteAccess = RemoteAccessTypes.Disabled;
                    break;
                case RPSEnums.RemoteAccessTypes.Enabled:
                    RemoteAccess = RemoteAccessTypes.Enabled;
                    break;
                case RPSEnums.RemoteAccessTypes.NotAvailable:
                    RemoteAccess = RemoteAccessTypes.NotAvailable;
                    break;
            }
        }
    }

    public class RPSApiUserV1 : RPSApiUser
    {
        public RPSApiUserV1() { }
        public RPSApiUserV1(RPSUser user) : base(user)
        {
            UserNameFirstLanguage = user.UserNameFirstLanguage;
        }
        /// <summary>
        /// The override writes the name under userNameFirstLanguage instead of userName and keeps
        /// the same empty-string rule on read.
        /// </summary>
        [JsonProperty("userNameFirstLanguage", Order = 6)]
        public override string UserNameFirstLanguage
        {
            get
            {
                if (string.IsNullOrEmpty(_userName))
                    _userName = string.Empty;
                return _userName;
            }
            set
            {
                _userName = value;
            }
        }
    }

    public class RPSApiUserExtV1 : RPSApiUserV1
    {
        /// <summary>
        /// These language texts exist only in the extended user and come after language and before
        /// the name in output order.
        /// </summary>
        [JsonProperty("firstLanguage", Order = 4)]
        public string FirstLanguage { get; set; }
        [JsonProperty("secondLanguage", Order = 5)]
        public string SecondLanguage { get; set; }

        public RPSApiUserExtV1() { }

        public RPSApiUserExtV1(RPSUser user) : base(user)
        {
            FirstLanguage = user.FirstLanguage;
            SecondLanguage = user.SecondLanguage;
        }
    }

    public abstract class TBaseUser
    {
        public TBaseUser() { }
        /// <summary>
        /// The argument is ignored; derived constructors copy what they need themselves.
        /// </summary>
        public TBaseUser(RPSUser user) {}
    }

}
