/*
 * Two panel sub-items hold personal notification settings: one keeps the delivery method, user
 * language, report route and attempt count, and the other keeps a notification text limited to 24
 * characters. Each property setter raises its own Changed flag only when LoadingFromPIF is false,
 * so values read in from a PIF stay unmarked while later edits are tracked. XPathGetter and
 * XPathSetter map a lower-cased property name onto a property and convert through
 * PIFStringConverter. Because XPathSetter assigns through the property setters, change tracking
 * and the text length check apply to it as well.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
    /// <summary>
    /// Holds four byte-sized notification settings, each paired with a Changed flag that records
    /// whether it was edited outside a PIF load.
    /// </summary>
    public class PersonalNotificationOptionsItem : BaseSubItem
    {
        #region Fields
        /// <summary>
        /// Set to true by the matching setter and reset only by the constructor, so once raised the
        /// flag stays raised for the life of the object.
        /// </summary>
        public bool ChangedPersonalNotificationMethod { get; set; }

        public bool ChangedUserLanguage { get; set; }

        public bool ChangedReservedForReportRoute { get; set; }

        public bool ChangedReservedForAttempts { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Backed by a byte, with values 0 through 5; m_PersonalNotificationMethod starts at
        /// None_Unused (0) until a setter assigns it.
        /// </summary>
        public enum PersonalNotificationMethodsEnum : byte
        {
            [Description("None_Unused")]
            None_Unused = 0,
            [Description("PluginCellularSms_Default_B440")]
            PluginCellularSms_Default_B440 = 1,
            [Description("PluginCellularEmail_B440")]
            PluginCellularEmail_B440 = 2,
            [Description("BusDeviceCellularSms_B450_Version_2_2")]
            BusDeviceCellularSms_B450_Version_2_2 = 3,
            [Description("BusDeviceCellularEmail_B450_Version_2_2")]
            BusDeviceCellularEmail_B450_Version_2_2 = 4,
            [Description("EthernetEmailOnBoard")]
            EthernetEmailOnBoard = 5,

        };
        private PersonalNotificationMethodsEnum m_PersonalNotificationMethod;

        public enum LanguageEnum : byte
        {
            [Description("FirstLanguage")]
            FirstLanguage = 0,
            [Description("SecondLanguage")]
            SecondLanguage = 1,
        };
        private LanguageEnum m_UserLanguage;

        /// <summary>
        /// Members start at 1, so m_ReservedForReportRoute holds 0, a value with no named member,
        /// until a setter assigns it.
        /// </summary>
        public enum ReportRouteEnum : byte
        {
            [Description("RouteGroup1")]
            RouteGroup1 = 1,
            [Description("RouteGroup2")]
            RouteGroup2 = 2,
            [Description("RouteGroup3")]
            RouteGroup3 = 3,
            [Description("RouteGroup4")]
            RouteGroup4 = 4,
        };
        private ReportRouteEnum m_ReservedForReportRoute;

        /// <summary>
        /// Full byte range 0 to 255; no range check is made on assignment.
        /// </summary>
        private Byte m_ReservedForAttempts;

        /// <summary>
        /// All flags start false, so only assignments made after construction can mark a setting as
        /// changed.
        /// </summary>
        public PersonalNotificationOptionsItem()
            : base()
        {
            ChangedPersonalNotificationMethod = false;
            ChangedUserLanguage = false;
            ChangedReservedForReportRoute = false;
            ChangedReservedForAttempts = false;
        }

        [Description("Personal Notification Method: ")]
        public PersonalNotificationMethodsEnum PersonalNotificationMethod
        {
            get
            {
                return m_PersonalNotificationMethod;
            }
            set
            {
                // The flag is raised even when the new value equals the old one; assignments made
                // while LoadingFromPIF is true leave the flag as it was.
                if (!LoadingFromPIF) { this.ChangedPersonalNotificationMethod = true; }
                m_PersonalNotificationMethod = value;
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
                if (!LoadingFromPIF) { this.ChangedUserLanguage = true; }
                m_UserLanguage = value;
            }
        }

        [Description("Reserved for Report Route: ")]
        public ReportRouteEnum ReservedForReportRoute
        {
            get
            {
                return m_ReservedForReportRoute;
            }
            set
            {
                if (!LoadingFromPIF) { this.ChangedReservedForReportRoute = true; }
                m_ReservedForReportRoute = value;
            }
        }

        [Description("Reserved for Attempts: ")]
        public Byte ReservedForAttempts
        {
            get
            {
                return m_ReservedForAttempts;
            }
            set
            {
                if (!LoadingFromPIF) { this.ChangedReservedForAttempts = true; }
                m_ReservedForAttempts = value;
            }
        }

        #endregion Fields

        #region Methods
        /// <summary>
        /// getter Function for Xpath setter
        /// </summary>
        /// <param name="propertyName">name of the property to be set</param>
        /// <param name="propertyIndex">index for cases where there is a list of this type </param>
        virtual public string XPathGetter(string propertyName, int propertyIndex)
        {
            var propertyValue = string.Empty;
            // Lower-casing makes the match case-insensitive, so "UserLanguage" and "userlanguage"
            // both hit the same case; a null name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case ("personalnotificationmethod"):
                    propertyValue = PIFStringConverter.ToString(this.PersonalNotificationMethod);
                    break;
                case ("userlanguage"):
                    propertyValue = PIFStringConverter.ToString(this.UserLanguage);
                    break;
                case ("reservedforreportroute"):
                    propertyValue = PIFStringConverter.ToString(this.ReservedForReportRoute);
                    break;
                case ("reservedforattempts"):
                    propertyValue = PIFStringConverter.ToString(this.ReservedForAttempts);
                    break;
                // Unknown names fall through and an empty string is returned; propertyIndex is not
                // used.
                default:
                    break;
            }
            return propertyValue;
        }

        /// <summary>
        /// setter function for Xpath setter
        /// </summary>
        /// <param name="propertyName">name of the property to be set</param>
        /// <param name="propertyIndex">index for cases where there is a list of this type </param>
        /// <param name="value">value to be set</param>
        virtual public void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // The current value is passed in with the string, and the returned object is cast
                // back to the property type before it goes through the setter, so the Changed flag
                // follows LoadingFromPIF.
                case ("personalnotificationmethod"): this.PersonalNotificationMethod = (PersonalNotificationMethodsEnum)PIFStringConverter.FromString(value, this.PersonalNotificationMethod);
                    break;
                case ("userlanguage"): this.UserLanguage = (LanguageEnum)PIFStringConverter.FromString(value, this.UserLanguage);
                    break;
                case ("reservedforreportroute"): this.ReservedForReportRoute = (ReportRouteEnum)PIFStringConverter.FromString(value, this.ReservedForReportRoute);
                    break;
                case ("reservedforattempts"): this.ReservedForAttempts = (Byte)PIFStringConverter.FromString(value, this.ReservedForAttempts);
                    break;
                // Unrecognized names are ignored and nothing is assigned.
                default:
                    break;
            }
        }
        #endregion Methods
    }

    /// <summary>
    /// Holds a single notification text with its own Changed flag and a 24-character limit enforced
    /// in the setter.
    /// </summary>
    public class PersonalNotificationTextItem : BaseSubItem
    {
        #region Fields
        public bool ChangedPersonalNotificationText { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        private string m_PersonalNotificationText;

        public PersonalNotificationTextItem()
            : base()
        {
            ChangedPersonalNotificationText = false;
        }

        public String PersonalNotificationText
        {
            get
            {
                return m_PersonalNotificationText;
            }
            set
            {
                string proposedValue = value;
                // Null, empty or whitespace-only text skips the length check and is stored as
                // given.
                if (!string.IsNullOrWhiteSpace(proposedValue))
                {
                    // A 24-character text passes; a 25-character text takes this branch.
                    if (proposedValue.Length > 24)
                    {
                        // Inside the setter the current method is named
                        // "set_PersonalNotificationText"; stripping the four-character prefix
                        // gives "PersonalNotificationText", so the message names
                        // "PersonalNotificationTextItem.PersonalNotificationText".
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        {
                            methodName = methodName.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methodName));
                        // When IgnoreLoadException is true the oversize text is only logged and is
                        // still stored below; otherwise the throw leaves both the stored text and
                        // the Changed flag untouched.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }
                // Reached for every accepted value, including null and whitespace, so clearing the
                // text also counts as a change.
                if (!LoadingFromPIF) { this.ChangedPersonalNotificationText = true; }
                m_PersonalNotificationText = value;
            }
        }
        #endregion Fields

        #region Methods
        /// <summary>
        /// getter Function for Xpath setter
        /// </summary>
        /// <param name="propertyName">name of the property to be set</param>
        /// <param name="propertyIndex">index for cases where there is a list of this type </param>
        virtual public string XPathGetter(string propertyName, int propertyIndex)
        {
            var returnStr = string.Empty;
            propertyName = propertyName.ToLower();
            // Only this one name is recognized; anything else returns an empty string.
            if (propertyName == "personalnotificationtext")
            {
                returnStr = PIFStringConverter.ToString(this.PersonalNotificationText);
            }

            return returnStr;
        }

        /// <summary>
        /// setter function for Xpath setter
        /// </summary>
        /// <param name="propertyName">name of the property to be set</param>
        /// <param name="propertyIndex">index for cases where there is a list of this type </param>
        /// <param name="value">value to be set</param>
        virtual public void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            if (propertyName == "personalnotificationtext")
            {
                // Assigning through the property runs the length check, so a text longer than 24
                // characters can throw ValidationException from this call unless
                // IgnoreLoadException is set.
                this.PersonalNotificationText = (string)PIFStringConverter.FromString(value, this.PersonalNotificationText);
            }
        }
        #endregion Methods
    }

}
