/*
 * Holds the first-language name text of a personal user's notification record, with a change flag
 * that records edits made outside PIF loading. The setter checks the length, logs any violation
 * and then throws, unless the inherited IgnoreLoadException flag is set, in which case it keeps
 * the value. The XPath methods map a case-insensitive property name onto the same getter and
 * setter, so text set by path passes through the same check and change tracking.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Class representing elements of the User Notification record for a Personal Users.
    /// </summary>
    public class PersonalNotificationNameItem : BaseSubItem
    {
        public PersonalNotificationNameItem()
        {
            this.ChangedPersonalNotificationNameTextFirstLanguage = false;
        }

        #region Variables

        private string m_PersonalNotificationNameTextFirstLanguage;

        /// <summary>
        /// Personal Notification Name Text First Language : 
        /// Name of the contact when First Language selected
        /// Maximum of 32 characters for first and second language each. The name is padded/truncated to the right.
        /// </summary>
        public bool ChangedPersonalNotificationNameTextFirstLanguage { get; set; }

        #endregion

        #region Properties

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        [Description("Personal Notification Name Text First Language : ")]
        public string PersonalNotificationNameTextFirstLanguage
        {
            get
            {
                return this.m_PersonalNotificationNameTextFirstLanguage;
            }

            set
            {
                string tmpValue = value;

                // Null, empty or whitespace-only text skips the length check and is always
                // accepted, while a 33-character name fails it and a 32-character one passes.
                if (!String.IsNullOrWhiteSpace(tmpValue))
                {
                    if (tmpValue.Length > 32)
                    {
                        // The setter's runtime name,
                        // set_PersonalNotificationNameTextFirstLanguage, has its four-character
                        // set_ prefix removed so the message names the property itself.
                        string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                        m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{current} length must not exceed 32 characters : ");

                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException($"Input length exception. {this.GetType().Name}.{current} length must not exceed 32 characters : ");
                        }
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationNameTextFirstLanguage = true;
                }
                // Also reached after a failed check when exceptions are ignored, so an over-long
                // name is stored exactly as given, not truncated.
                this.m_PersonalNotificationNameTextFirstLanguage = value;
            }
        }

        #endregion

        #region XPath Support Methods

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = String.Empty;
            // Lower-casing makes the match case-insensitive, and any other name returns the empty
            // string.
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationnametextfirstlanguage")
            {
                ret = this.converter.ToString(this.PersonalNotificationNameTextFirstLanguage);
            }

            return ret;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationnametextfirstlanguage")
            {
                this.PersonalNotificationNameTextFirstLanguage = (string)this.converter.FromString(value, this.PersonalNotificationNameTextFirstLanguage);
                return;
            }
        }

        #endregion
    }
}
