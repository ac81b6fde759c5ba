/*
 * Holds four byte settings for personal notification options. Each property setter checks its
 * value against a PIFValidator range pattern before storing it. When the check fails, the setter
 * logs the failure and throws a ValidationException unless IgnoreLoadException is set. It then
 * raises that property's own changed flag when not loading from a PIF, and stores the value.
 * XPathGetter and XPathSetter map a case-insensitive property name to one of the four properties,
 * so string-based reads and writes use the same validation and change tracking.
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
    public class PersonalNotificationOptionsItem : BaseSubItem
    {
        /// <summary>
        /// There is one flag per property, each raised only by its own setter. All four start false
        /// in the constructor.
        /// </summary>
        public bool ChangedPersonalNotificationMethod { get; set; }
        public bool ChangedUserLanguage { get; set; }
        public bool ChangedReservedForReportRoute { get; set; }
        public bool ChangedReservedForAttempts { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public PersonalNotificationOptionsItem()
        {

            ChangedPersonalNotificationMethod = false;
            ChangedUserLanguage = false;
            ChangedReservedForReportRoute = false;
            ChangedReservedForAttempts = false;

        }

        private byte m_PersonalNotificationMethod;
        [Description("Personal Notification Method: ")]
        public byte PersonalNotificationMethod
        {
            get { return m_PersonalNotificationMethod; }
            set
            {
                // Both the pattern and the message give 0 to 5, so a byte such as 6 or 200 fails.
                // The message repeats the range as text, so it has to be edited along with the
                // pattern.
                if (!PIFValidator.Validate("Rg{[0-5]}", value))
                {
                    // Inside the setter the reflected name is "set_PersonalNotificationMethod",
                    // which is trimmed to "PersonalNotificationMethod" for the message.
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5.", this.GetType().Name, m_PropertyName, value.ToString()));
                    // With IgnoreLoadException true, the out-of-range value is logged and then
                    // stored anyway.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-5.", this.GetType().Name, m_PropertyName, value.ToString()));
                    }
                }
                // The flag and the field are written only after the check, so a throw leaves both
                // as they were.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationMethod = true;
                m_PersonalNotificationMethod = value;
            }
        }
        private byte m_UserLanguage;
        [Description("User Language: ")]
        public byte UserLanguage
        {
            get { return m_UserLanguage; }
            set
            {
                // Only 0 and 1 pass this check; a value of 2 or more is reported.
                if (!PIFValidator.Validate("Rg{[0-1]}", value))
                {
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.", this.GetType().Name, m_PropertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-1.", this.GetType().Name, m_PropertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                    ChangedUserLanguage = true;
                m_UserLanguage = value;
            }
        }
        private byte m_ReservedForReportRoute;
        [Description("Reserved for Report Route: ")]
        public byte ReservedForReportRoute
        {
            get { return m_ReservedForReportRoute; }
            set
            {
                // The range starts at 1, while the field defaults to 0 and the constructor does
                // not assign it. A new item therefore reads 0 here until it is set.
                if (!PIFValidator.Validate("Rg{[1-4]}", value))
                {
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, m_PropertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-4.", this.GetType().Name, m_PropertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReservedForReportRoute = true;
                m_ReservedForReportRoute = value;
            }
        }
        private byte m_ReservedForAttempts;
        [Description("Reserved for Attempts: ")]
        public byte ReservedForAttempts
        {
            get { return m_ReservedForAttempts; }
            set
            {
                // The accepted values are 1 to 6. As with ReservedForReportRoute, the unassigned
                // default of 0 lies outside this range.
                if (!PIFValidator.Validate("Rg{[1-6]}", value))
                {
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", this.GetType().Name, m_PropertyName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-6.", this.GetType().Name, m_PropertyName, value.ToString()));
                    }
                }
                if (!LoadingFromPIF)
                    ChangedReservedForAttempts = true;
                m_ReservedForAttempts = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var currentvalue = string.Empty;
            propertyName = propertyName.ToLower();

            // Each case returns the matching property converted to a string. An unmatched name
            // falls through and the method returns an empty string.
            switch (propertyName)
            {
                case "personalnotificationmethod":
                    currentvalue = PIFStringConverter.ToString(this.PersonalNotificationMethod);
                    break;
                case "userlanguage":
                    currentvalue = PIFStringConverter.ToString(this.UserLanguage);
                    break;
                case "reservedforreportroute":
                    currentvalue = PIFStringConverter.ToString(this.ReservedForReportRoute);
                    break;
                case "reservedforattempts":
                    currentvalue = PIFStringConverter.ToString(this.ReservedForAttempts);
                    break;
            }
            return currentvalue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            // Unknown names match no case and leave all four properties and their flags unchanged.
            switch (propertyName)
            {
                case "personalnotificationmethod":
                    // The converted value is cast to byte and assigned through the property
                    // setter, so an out-of-range result is rejected exactly as a direct assignment
                    // would be.
                    this.PersonalNotificationMethod = (byte)PIFStringConverter.FromString(value, this.PersonalNotificationMethod);
                    break;
                case "userlanguage":
                    this.UserLanguage = (byte)PIFStringConverter.FromString(value, this.UserLanguage);
                    break;
                case "reservedforreportroute":
                    this.ReservedForReportRoute = (byte)PIFStringConverter.FromString(value, this.ReservedForReportRoute);
                    break;
                case "reservedforattempts":
                    this.ReservedForAttempts = (byte)PIFStringConverter.FromString(value, this.ReservedForAttempts);
                    break;
            }
        }
    }
}
