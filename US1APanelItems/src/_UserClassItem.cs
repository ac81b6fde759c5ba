/*
 * Holds one user's settings on the panel: passcode, language, area levels, group and remote
 * access. Each setter turns on its matching Changed flag unless LoadingFromPIF is set, so changes
 * made while loading a PIF are not marked. The numeric setters check their values with
 * PIFValidator. A failed check is always logged, and it throws ValidationException unless
 * IgnoreLoadException is set. XPathGetter and XPathSetter link lower-cased property names to these
 * properties, and PIFStringConverter does the conversion to and from strings.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
namespace US1APanel.Items
{

    public class _UserClassItem : BaseSubItem
    {
        private String m_Passcode;
        private LanguageEnum m_UserLanguage;
        private Int32[] m_AreaLevels;
        private Byte m_UserGroup;
        private Byte m_RemoteAccess;

        public enum LanguageEnum : byte
        {
            [Description("English")]
            English=0,
            [Description("SecondLanguage")]
            SecondLanguage=1, 
        }

        /// <summary>
        /// All five flags are cleared in the constructor and set by the setters. The shown code
        /// never clears them again.
        /// </summary>
        public Boolean ChangedPasscode { get; set; }
        public Boolean ChangedUserLanguage { get; set; }
        public Boolean ChangedAreaLevels { get; set; }
        public Boolean ChangedUserGroup { get; set; }
        public Boolean ChangedRemoteAccess { get; set; }

        #region Constructors
        
        /// <summary>
        /// Shared logger that receives every range message, including those that are then thrown.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        public _UserClassItem()
            : base()
        {
            this.ChangedPasscode = false;
            this.ChangedUserLanguage = false;
            this.ChangedAreaLevels = false;
            this.ChangedUserGroup = false;
            this.ChangedRemoteAccess = false;

            // This runs through the validating setter after the flags are cleared. Zeros pass the
            // check, so ChangedAreaLevels ends up true unless LoadingFromPIF is already set.
            this.AreaLevels = new Int32[64];
        }

        #endregion
        #region Public Properties

        #region Passcode
        [Description("Passcode: ")]
        public String Passcode
        {
            get { return m_Passcode; }
            // Any string, null included, is accepted without a check.
            set
            {
                if (!LoadingFromPIF)
                {
                    this.ChangedPasscode = true;
                }

                m_Passcode = value;
            }
        }
        #endregion
        #region UserLanguage
        [Description("User Language: ")]
        public LanguageEnum UserLanguage
        {
            get { return m_UserLanguage; }
            set
            {
                if (!LoadingFromPIF)
                {
                    this.ChangedUserLanguage = true;
                }
                m_UserLanguage = value;
            }
        }
        #endregion
        #region AreaLevels
        [Description("Array of 64 Area Levels: ")]
        public Int32[] AreaLevels
        {
            get { return m_AreaLevels; }
            // Each element is checked on its own, and index records which one failed. The array
            // reference itself is stored, not a copy. A null array makes foreach throw
            // NullReferenceException.
            set
            {
                Int32 index = 0;
                foreach (int tmp in value)
                {
                    // This uses the same kind of PIFValidator range rule as UserGroup, here
                    // written for 0-15.
                    if (!PIFValidator.Validate("Rg{[0-15]}", (Object)tmp))
                    {
                        // Inside a setter, the current method is named set_AreaLevels, so removing
                        // the four-character prefix leaves the property name for the message.
                        string methodName = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(methodName))
                        {
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }

                        // GetType gives the runtime type, so a UserClassItem reports itself as
                        // UserClassItem. Setting {3, 20} logs AreaLevels[1] to 20.
                        m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, methodName, index, tmp.ToString()));
                        // When the exception is ignored, the loop goes on and the whole array, bad
                        // elements included, is stored below.
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, methodName, index, tmp.ToString()));
                        }
                    }
                    ++index;
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedAreaLevels = true;
                }
                m_AreaLevels = value; 
            }
        }
        #endregion
        #region UserGroup
        [Description("User Group: ")]
        public Byte UserGroup
        {
            get { return m_UserGroup; }
            set
            {
                // The log and exception messages both give the valid range as 0-31.
                if (!PIFValidator.Validate("Rg{[0-31]}", (object)value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if (methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName, value.ToString()));
                    if (!this.IgnoreLoadException)
                    {
                        // Throwing here leaves both the old value and ChangedUserGroup unchanged.
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedUserGroup = true;
                }

                m_UserGroup = value;
            }
        }
        #endregion
        #region RemoteAccess
        [Description("Remote Access: ")]
        public Byte RemoteAccess
        {
            get { return m_RemoteAccess; }
            set
            {
                // Only 0 and 1 pass here, according to the message text.
                if (!PIFValidator.Validate("Rg{[0-1]}", (object)value))
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName))
                    {
                        if (methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.", this.GetType().Name, methodName, value.ToString()));
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedRemoteAccess = true;
                }

                m_RemoteAccess = value;
            }
        }

        #endregion


        #endregion


        #region Public Methods


        /// <summary>
        /// Names are matched without regard to case, and an unknown name returns an empty string.
        /// propertyIndex is used only for arealevels, and an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual String XPathGetter(String propertyName, Int32 propertyIndex)
        {
            string returnValue = String.Empty;
            switch (propertyName.ToLower())
            {
                #region Passcode
                case "passcode":
                    returnValue = PIFStringConverter.ToString(Passcode);
                    break;
                #endregion

                #region UserLanguage
                case "userlanguage":
                    returnValue = PIFStringConverter.ToString(UserLanguage);
                    break;
                #endregion

                #region AreaLevels
                case "arealevels":
                    returnValue = PIFStringConverter.ToString(AreaLevels[propertyIndex]);
                    break;
                #endregion

                #region UserGroup
                case "usergroup":
                    returnValue = PIFStringConverter.ToString(UserGroup);
                    break;
                #endregion

                #region RemoteAccess
                case "remoteaccess":
                    returnValue = PIFStringConverter.ToString(RemoteAccess);
                    break;
                #endregion
            }
            return returnValue;
        }

        /// <summary>
        /// Names that do not match are ignored. The current value is passed to PIFStringConverter
        /// along with the text, and the result is cast back to the property's type.
        /// </summary>
        public virtual void XPathSetter(String propertyName, Int32 propertyIndex, String value)
        {
            switch (propertyName.ToLower())
            {
                #region Passcode
                case "passcode":
                    Passcode = (String)PIFStringConverter.FromString(value, Passcode);
                    break;
                #endregion

                #region UserLanguage
                case "userlanguage":
                    UserLanguage = (LanguageEnum)PIFStringConverter.FromString(value, UserLanguage);
                    break;
                #endregion

                #region AreaLevels
                case "arealevels":
                    // This writes the element in place, so the AreaLevels setter does not run.
                    // Neither its range check nor the ChangedAreaLevels flag applies to this
                    // write.
                    AreaLevels[propertyIndex] = (Int32)PIFStringConverter.FromString(value, AreaLevels[propertyIndex]);
                    break;
                #endregion

                #region UserGroup
                case "usergroup":
                    // Assigning through the property runs the 0-31 check, and it may throw unless
                    // IgnoreLoadException is set.
                    UserGroup = (Byte)PIFStringConverter.FromString(value, UserGroup);
                    break;
                #endregion

                #region RemoteAccess
                case "remoteaccess":
                    RemoteAccess = (Byte)PIFStringConverter.FromString(value, RemoteAccess);
                    break;
                #endregion
            }
        }

        #endregion

       
    }
}
