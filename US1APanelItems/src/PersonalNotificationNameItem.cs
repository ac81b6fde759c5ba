/*
 * Holds the name text of a personal notification and exposes it as a property and through
 * name-keyed XPathGetter and XPathSetter accessors. All writes pass through the property setter.
 * The setter rejects text longer than 32 characters, either by throwing or, when
 * IgnoreLoadException is set, by only logging it. It raises the changed flag only for writes made
 * outside a PIF load.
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
    public class PersonalNotificationNameItem : BaseSubItem
    {
        /// <summary>
        /// This flag becomes true on any write made while LoadingFromPIF is false, and stays false
        /// for values loaded from a PIF.
        /// </summary>
        public bool ChangedPersonalNotificationNameTextFirstLanguage { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public PersonalNotificationNameItem()
        {

            ChangedPersonalNotificationNameTextFirstLanguage = false;

        }

        private string m_PersonalNotificationNameTextFirstLanguage;
        [Description("Personal Notification Name Text First Language : ")]
        public string PersonalNotificationNameTextFirstLanguage
        {
            get { return m_PersonalNotificationNameTextFirstLanguage; }
            set
            {
                // For example, 33 letters fail the check, while null, an empty string or 40 spaces
                // bypass it entirely.
                if (!(String.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {

                    // The reflected name "set_PersonalNotificationNameTextFirstLanguage" loses its
                    // "set_" prefix so the log and exception name the property itself.
                    String m_PropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(m_PropertyName) && m_PropertyName.StartsWith("set_"))
                    {
                        m_PropertyName = m_PropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, m_PropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, m_PropertyName));

                    }
                }
                // These steps run after validation, so a thrown ValidationException leaves both
                // the field and the flag unchanged.
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationNameTextFirstLanguage = true;
                m_PersonalNotificationNameTextFirstLanguage = value;
            }
        }


        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var currentvalue = string.Empty;
            propertyName = propertyName.ToLower();

            // The lowercased input is compared to a lowercase literal, so any casing of the
            // property name matches. Other names return an empty string.
            if (propertyName == "personalnotificationnametextfirstlanguage")
            {
                currentvalue = PIFStringConverter.ToString(this.PersonalNotificationNameTextFirstLanguage);
            }
            return currentvalue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // A null propertyName throws on ToLower. Names that do not match leave the item
            // untouched.
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationnametextfirstlanguage")
            {
                this.PersonalNotificationNameTextFirstLanguage = (string)PIFStringConverter.FromString(value, this.PersonalNotificationNameTextFirstLanguage);
            }
        }

    }
}
