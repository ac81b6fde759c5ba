/*
 * Holds one user's passcode, language, area levels, group, remote access and
 * ReservedForMustChangeCode byte, and records which of them were set outside a PIF load. The
 * numeric setters first check their value with PIFValidator. On a failure they log a message and
 * then throw ValidationException unless IgnoreLoadException is set. Every setter then raises its
 * own Changed flag, but only when LoadingFromPIF is false, and then stores the value. XPathGetter
 * and XPathSetter reach the same properties by lower-cased name. LoadingFromPIF,
 * IgnoreLoadException, converter and disposed are inherited.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Reflection;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// UserClassItem builds on this record and cuts AreaLevels down to the panel model.
    /// </summary>
    public class _UserClassItem : BaseSubItem
    {
        #region "Class members"
        private string m_Passcode;
        private LanguageEnum m_UserLanguage;
        /// <summary>
        /// The constructor fills this with 64 entries, and the setter stores the caller's array
        /// itself rather than a copy.
        /// </summary>
        private int[] m_AreaLevels;
        private byte m_UserGroup;
        private byte m_RemoteAccess;
        private byte m_ReservedForMustChangeCode;
        #endregion


        #region "Instance Properties"

        /// <summary>
        /// Property to detect when the Passcode has been changed
        /// </summary>
        private bool _ChangedPasscode;
        /// <summary>
        /// Like the other Changed flags, this is cleared only by the constructor. After that only
        /// the matching setter, which sets it true, or outside callers write it.
        /// </summary>
        public bool ChangedPasscode
        {
            get
            {
                return _ChangedPasscode;
            }
            set
            {
                _ChangedPasscode = value;
            }
        }

        /// <summary>
        /// Property to detect when the User Language has been changed
        /// </summary>
        private bool _ChangedUserLanguage;
        public bool ChangedUserLanguage
        {
            get
            {
                return _ChangedUserLanguage;
            }
            set
            {
                _ChangedUserLanguage = value;
            }
        }

        /// <summary>
        /// Property to detect when the Area Levels has been changed
        /// </summary>
        private bool _ChangedAreaLevels;
        public bool ChangedAreaLevels
        {
            get
            {
                return _ChangedAreaLevels;
            }
            set
            {
                _ChangedAreaLevels = value;
            }
        }

        /// <summary>
        /// Property to detect when the User Group has been changed
        /// </summary>
        private bool _ChangedUserGroup;
        public bool ChangedUserGroup
        {
            get
            {
                return _ChangedUserGroup;
            }
            set
            {
                _ChangedUserGroup = value;
            }
        }

        /// <summary>
        /// Property to detect when the Remote Access has been changed
        /// </summary>
        private bool _ChangedRemoteAccess;
        public bool ChangedRemoteAccess
        {
            get
            {
                return _ChangedRemoteAccess;
            }
            set
            {
                _ChangedRemoteAccess = value;
            }
        }

        /// <summary>
        /// Property to detect when the Reserved For Must Change Code has been changed
        /// </summary>
        private bool _ChangedReservedForMustChangeCode;
        public bool ChangedReservedForMustChangeCode
        {
            get
            {
                return _ChangedReservedForMustChangeCode;
            }
            set
            {
                _ChangedReservedForMustChangeCode = value;
            }
        }
        #endregion

        /// <summary>
        /// A shared singleton log. Range failures are written here before any throw, so they are
        /// recorded even when IgnoreLoadException stops the exception.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor
        /// </summary>
        public _UserClassItem() : base()
        {
            // The flags are cleared first. The AreaLevels assignment below then runs the
            // validating setter, so ChangedAreaLevels ends up true if LoadingFromPIF is false at
            // this point.
            this.ChangedPasscode = false;
            this.ChangedUserLanguage = false;
            this.ChangedAreaLevels = false;
            this.ChangedUserGroup = false;
            this.ChangedRemoteAccess = false;
            this.ChangedReservedForMustChangeCode = false;

            // This goes through the AreaLevels setter, so all 64 zero entries are validated and
            // the array is stored by reference.
            this.AreaLevels = new int[64];
        }

        [Description("Passcode: ")]
        public string Passcode
        {
            get
            {
                return m_Passcode;
            }
            set
            {
                // A value read from a PIF does not count as a user edit, but it is stored either
                // way.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPasscode = true;
                }

                m_Passcode = value;
            }
        }

        [Description("User Language: ")]
        public LanguageEnum UserLanguage
        {
            get
            {
                return m_UserLanguage;
            }
            set
            {
                // There is no range check here, so any LanguageEnum value is accepted, even one
                // that casts outside the declared members.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUserLanguage = true;
                }

                m_UserLanguage = value;
            }
        }

        [Description("Array of 64 Area Levels: ")]
        public int[] AreaLevels
        {
            get
            {
                return m_AreaLevels;
            }
            set
            {
                // eachIndex only feeds the error text, where it names the element that failed.
                int eachIndex = 0;
                var pifValidator = new PIFValidator();

                // The whole array is checked before anything is stored. A null array throws as
                // soon as the loop reads it.
                foreach (int eachLevel in value)
                {
                    // The pattern has the same form as UserGroup's "Rg{[0-31]}", whose message
                    // gives that range as 0-31.
                    if (!pifValidator.Validate("Rg{[0-15]}", eachLevel))
                    {
                        // Inside a property setter, GetCurrentMethod names the accessor, for
                        // example "set_AreaLevels". Removing the four-character prefix leaves
                        // "AreaLevels" for the message.
                        string value_name = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(value_name) && value_name.StartsWith("set_"))
                        {
                            value_name = value_name.Substring(4);
                        }

                        // Example: a UserClassItem given a failing 20 at index 3 logs "Range
                        // exception. Setting UserClassItem.AreaLevels[3] to 20: ", because GetType
                        // reports the runtime type.
                        this.m_RPSLog.Info($"Range exception. Setting {GetType().Name}.{value_name}[{eachIndex}] to {eachLevel.ToString()}: ");
                        // When IgnoreLoadException is set, the loop goes on, logs each bad element
                        // and still stores the array below. Otherwise the first bad element throws
                        // and the old array stays.
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException($"Range exception. Setting {GetType().Name}.{value_name}[{eachIndex}] to {eachLevel.ToString()}: ");
                        }
                    }
                    eachIndex++;
                }
                
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaLevels = true;
                }

                // Only the reference is stored. Later element writes, such as the arealevels case
                // in XPathSetter, change this array without validation and without
                // ChangedAreaLevels.
                m_AreaLevels = value;
            }
        }

        [Description("User Group: ")]
        public byte UserGroup
        {
            get
            {
                return m_UserGroup;
            }
            set
            {
                // For example, 32 is logged as "... to 32: Valid range from 0-31." Unless
                // IgnoreLoadException is set, it is then thrown before the flag is raised or the
                // value stored.
                if (!(new PIFValidator()).Validate("Rg{[0-31]}", value))
                {
                    string value_name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(value_name) && value_name.StartsWith("set_"))
                    {
                        value_name = value_name.Substring(4);
                    }

                    this.m_RPSLog.Info($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-31.");
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-31.");
                    }
                }
                
                // This is reached only when validation passed or its failure was ignored, so an
                // ignored out-of-range value still counts as a change.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUserGroup = true;
                }

                m_UserGroup = value;
            }
        }

        [Description("Remote Access: ")]
        public byte RemoteAccess
        {
            get
            {
                return m_RemoteAccess;
            }
            set
            {
                // This follows the same check, log and throw steps as UserGroup, with a 0-1 range.
                // When IgnoreLoadException is set, a value such as 2 is still stored.
                if (!(new PIFValidator()).Validate("Rg{[0-1]}", value))
                {
                    string value_name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(value_name) && value_name.StartsWith("set_"))
                    {
                        value_name = value_name.Substring(4);
                    }

                    this.m_RPSLog.Info($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-1.");
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-1.");
                    }
                }
                
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRemoteAccess = true;
                }

                m_RemoteAccess = value;
            }
        }

        [Description("Reserved for Must Change Code: ")]
        public byte ReservedForMustChangeCode
        {
            get
            {
                return m_ReservedForMustChangeCode;
            }
            set
            {
                // Same check as RemoteAccess: a failing value is logged, then thrown unless
                // IgnoreLoadException is set.
                if (!(new PIFValidator()).Validate("Rg{[0-1]}", value))
                {
                    string value_name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(value_name) && value_name.StartsWith("set_"))
                    {
                        value_name = value_name.Substring(4);
                    }

                    this.m_RPSLog.Info($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-1.");
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {GetType().Name}.{value_name} to {value.ToString()}: Valid range from 0-1.");
                    }
                }
                
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReservedForMustChangeCode = true;
                }

                m_ReservedForMustChangeCode = value;
            }
        }

        /// <summary>
        /// Names match whatever their case, because the input is lower-cased first. An unknown name
        /// returns an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "passcode":
                    result = converter.ToString(Passcode);
                    break;
                case "userlanguage":
                    result = converter.ToString(UserLanguage);
                    break;
                // propertyIndex is used only here. An index outside the stored array, which runs
                // 0-63 after the constructor, throws IndexOutOfRangeException.
                case "arealevels":
                    result = converter.ToString(AreaLevels[propertyIndex]);
                    break;
                case "usergroup":
                    result = converter.ToString(UserGroup);
                    break;
                case "remoteaccess":
                    result = converter.ToString(RemoteAccess);
                    break;
                case "reservedformustchangecode":
                    result = converter.ToString(ReservedForMustChangeCode);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Unknown names are ignored. Each known name except arealevels is written through its
        /// property setter, so range checks and Changed flags apply.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "passcode":
                    Passcode = (string)converter.FromString(value, Passcode);
                    break;
                case "userlanguage":
                    UserLanguage = (LanguageEnum)converter.FromString(value, UserLanguage);
                    break;
                case "arealevels":
                    // This writes one element in place through the getter and skips the AreaLevels
                    // setter: there is no range check and no ChangedAreaLevels, and the index must
                    // lie inside the current array.
                    AreaLevels[propertyIndex] = (int)converter.FromString(value, AreaLevels[propertyIndex]);
                    break;
                case "usergroup":
                    UserGroup = (byte)converter.FromString(value, UserGroup);
                    break;
                case "remoteaccess":
                    RemoteAccess = (byte)converter.FromString(value, RemoteAccess);
                    break;
                case "reservedformustchangecode":
                    ReservedForMustChangeCode = (byte)converter.FromString(value, ReservedForMustChangeCode);
                    break;
            }
        }

        /// <summary>
        /// Special Dispose method
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // Only on the first dispose is the area level array dropped. base.Dispose runs on
            // every call.
            if (!this.disposed)
            {
                m_AreaLevels = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Enum for property UserLanguage
        /// </summary>
        public enum LanguageEnum : byte
        {
            [Description("English")]
            English = 0,
            [Description("SecondLanguage")]
            SecondLanguage,
        }
    }
}
