/*
 * Stores one string setting and exposes it both as a property and through the name-keyed
 * XPathGetter and XPathSetter string accessors. Every write goes through the property setter,
 * including writes made by XPathSetter. The setter checks the length, logs a failure and throws
 * unless IgnoreLoadException is set, and marks the value changed only when LoadingFromPIF is
 * false.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class PersonalNotificationItem : BaseSubItem
    {
        /// <summary>
        /// The setter sets this to true on any write made outside a PIF load, and nothing here
        /// resets it after construction.
        /// </summary>
        public bool ChangedPersonalNotificationDestination1To32 { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public PersonalNotificationItem()
        {

            ChangedPersonalNotificationDestination1To32 = false;

        }

        private string m_PersonalNotificationDestination1To32;
        [Description("Personal Notification Destination 1 to 32: ")]
        public string PersonalNotificationDestination1To32
        {
            get { return m_PersonalNotificationDestination1To32; }
            set
            {
                // Null or whitespace values skip the check, so a string of 300 spaces is accepted
                // while 257 visible characters fail.
                if (!(String.IsNullOrWhiteSpace(value)) && (value.Length > 256))
                {

                    // Inside the setter this yields "set_PersonalNotificationDestination1To32",
                    // which is trimmed to the bare property name for the message.
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, m_PropertyName));
                    // When IgnoreLoadException is true, the over-long value is only logged and is
                    // still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name, m_PropertyName));

                    }
                }
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationDestination1To32 = true;
                m_PersonalNotificationDestination1To32 = value;
            }
        }


        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var currentvalue = string.Empty;
            // Lowercasing makes the match case-insensitive. A null name throws here, and any other
            // unmatched name yields an empty string.
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationdestination1to32")
            {
                currentvalue = PIFStringConverter.ToString(this.PersonalNotificationDestination1To32);
            }
            return currentvalue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationdestination1to32")
            {
                // The converted value goes through the property setter, so the same 256-character
                // check applies to string-based loads.
                this.PersonalNotificationDestination1To32 = (string)PIFStringConverter.FromString(value, this.PersonalNotificationDestination1To32);
            }
        }

    }
}
