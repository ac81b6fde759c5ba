/*
 * Holds one user class's settings (area levels, passcode, user group, remote access and language),
 * each with its own Changed flag. Setters with a range check log a failure and throw
 * ValidationException unless IgnoreLoadException is set. Each setter marks its property changed
 * only when LoadingFromPIF is false, so values loaded from a PIF leave the flags clear.
 * XPathGetter and XPathSetter map lower-cased property names to these properties, converting to
 * and from strings through the shared converter.
 */
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
    public class _UserClassItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// SecondLanguage takes the implicit value 1.
        /// </summary>
        public enum LanguageEnum { [Description("English")] English = 0, [Description("SecondLanguage")] SecondLanguage }

        /// <summary>
        /// The setter stores the caller's array reference without copying it; the constructor sizes
        /// it to 64 entries.
        /// </summary>
        private System.Int32[] m_AreaLevels;
        private System.String m_Passcode;
        private System.Byte m_UserGroup;
        private System.Byte m_RemoteAccess;
        private LanguageEnum m_UserLanguage;

        #region Changed Properties
        /// <summary>
        /// Each flag is set by its property setter, or by XPathSetter for single area levels,
        /// whenever LoadingFromPIF is false; nothing in this class clears them after construction.
        /// </summary>
        public bool ChangedAreaLevels { get; set; }
        public bool ChangedPasscode { get; set; }
        public bool ChangedUserGroup { get; set; }
        public bool ChangedRemoteAccess { get; set; }
        public bool ChangedUserLanguage { get; set; }
        #endregion Changed Properties

        #region Constructor
        public _UserClassItem()
        {
            ChangedAreaLevels = false;
            ChangedPasscode = false;
            ChangedUserGroup = false;
            ChangedRemoteAccess = false;
            ChangedUserLanguage = false;

            // Assigning through the property runs its validation, which all zeros pass, and may
            // set ChangedAreaLevels, so the flag is cleared again on the next line.
            AreaLevels = new int[64];
            ChangedAreaLevels = false;
        }
        #endregion Constructor

        #region Public Properties
        [Description("Array of 64 Area Levels: ")]
        public System.Int32[] AreaLevels
        {
            get { return m_AreaLevels; }
            set 
            {
                int index = 0;
                // Checks every element against the 0-15 range pattern before storing; index only
                // feeds the error message. A null array throws NullReferenceException here.
                foreach (int val in value)
                {
                    if (!new PIFValidator().Validate("Rg{[0-15]}", val))
                    {
                        // Inside a setter the method name is set_AreaLevels, so stripping the set_
                        // prefix yields AreaLevels for the message.
                        string propName = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(propName) &&
                            propName.StartsWith("set_"))
                        {
                            propName = propName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ",
                            this.GetType().Name,
                            propName,
                            index,
                            val.ToString()
                        ));
                        // With IgnoreLoadException set, out-of-range values are only logged and
                        // the array is still stored.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ",
                                this.GetType().Name,
                                propName,
                                index,
                                val.ToString()
                            ));
                        }
                    }
                    index++;
                }
                // Loading from a PIF leaves the flag unchanged.
                if (!LoadingFromPIF) { ChangedAreaLevels = true; }
                m_AreaLevels = value;
            }
        }

        [Description("Passcode: ")]
        public System.String Passcode
        {
            get { return m_Passcode; }
            // No validation here: any string, including null, is stored.
            set
            {
                if (!LoadingFromPIF) { ChangedPasscode = true; }
                m_Passcode = value;
            }
        }

        [Description("User Group: ")]
        public System.Byte UserGroup
        {
            get { return m_UserGroup; }
            set 
            {
                // The message gives the valid range as 0-31; being a byte, the value is never
                // negative.
                if (!new PIFValidator().Validate("Rg{[0-31]}", value))
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                        this.GetType().Name,
                        propName,
                        value.ToString()
                    ));
                    // When the exception is suppressed, the out-of-range value is still stored.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                            this.GetType().Name,
                            propName,
                            value.ToString()
                        ));
                    }
                }
                if (!LoadingFromPIF) { ChangedUserGroup = true; }
                m_UserGroup = value; 
            }
        }

        [Description("Remote Access: ")]
        public System.Byte RemoteAccess
        {
            get { return m_RemoteAccess; }
            set 
            {
                // Accepts only 0 or 1; the failure path matches UserGroup's.
                if (!new PIFValidator().Validate("Rg{[0-1]}", value))
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.",
                        this.GetType().Name,
                        propName,
                        value.ToString()
                    ));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.",
                            this.GetType().Name,
                            propName,
                            value.ToString()
                        ));
                    }
                }
                if (!LoadingFromPIF) { ChangedRemoteAccess = true; }
                m_RemoteAccess = value; 
            }
        }

        [Description("User Language: ")]
        public LanguageEnum UserLanguage
        {
            get { return m_UserLanguage; }
            set
            {
                if (!LoadingFromPIF) { ChangedUserLanguage = true; }
                m_UserLanguage = value;
            }
        }
        #endregion Public Properties

        #region Methods
        /// <summary>
        /// Names are matched case-insensitively via ToLower. propertyIndex is used only for
        /// arealevels, where an index outside the array throws IndexOutOfRangeException. Unknown
        /// names return an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retval = string.Empty;

            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "arealevels":
                    // AreaLevels here binds to this class's non-virtual property, so a
                    // UserClassItem still reads from the full 64-entry array rather than its
                    // trimmed copy.
                    retval = converter.ToString(AreaLevels[propertyIndex]);
                    break;
                case "passcode":
                    retval = converter.ToString(Passcode);
                    break;
                case "usergroup":
                    retval = converter.ToString(UserGroup);
                    break;
                case "remoteaccess":
                    retval = converter.ToString(RemoteAccess);
                    break;
                case "userlanguage":
                    retval = converter.ToString(UserLanguage);
                    break;
                default:
                    break;
            }

            return retval;
        }

        /// <summary>
        /// Unknown names are ignored. For every name except arealevels, the value goes through the
        /// property setter, so range checks and Changed flags apply.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "arealevels":
                    // Writes one element in place: skips range validation and raises
                    // ChangedAreaLevels here.
                    AreaLevels[propertyIndex] = (System.Int32)converter.FromString(value, AreaLevels[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedAreaLevels = true;
                    break;
                case "passcode":
                    Passcode = (System.String)converter.FromString(value, Passcode);
                    break;
                case "usergroup":
                    UserGroup = (System.Byte)converter.FromString(value, UserGroup);
                    break;
                case "remoteaccess":
                    RemoteAccess = (System.Byte)converter.FromString(value, RemoteAccess);
                    break;
                case "userlanguage":
                    // Conversion gets the current value as its second argument; the enum setter
                    // does no range check.
                    UserLanguage = (LanguageEnum)converter.FromString(value, UserLanguage);
                    break;
                default:
                    break;
            }
        }
        #endregion Methods
    }
}
