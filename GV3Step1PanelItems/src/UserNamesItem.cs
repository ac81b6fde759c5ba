/*
 * Wraps one user's text in a single string property whose setter raises ChangedUserText unless
 * LoadingFromPIF is set; XPathGetter and XPathSetter give access under the case-insensitive name
 * usertext.
 */
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Xml.Serialization;

namespace GV3Step1Panel.Items
{
    public class UserNamesItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public UserNamesItem()
        {
            ChangedUserText = false;
        }
        /// <summary>
        /// Starts as null because the constructor never assigns it, so XPathGetter passes null to
        /// the converter until a value is set.
        /// </summary>
        private string m_UserText;
        public bool ChangedUserText { get; set; }
        [System.ComponentModel.Description("User Text English: ")]
        public string UserText
        {
            get { return m_UserText; }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedUserText = true;
                }
                m_UserText = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertext":
                    retVal = PIFStringConverter.ToString(UserText);
                    break;

            }
            return retVal;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "usertext":
                    // Goes through the UserText setter, so a value written from text is flagged as
                    // changed when not loading; no length or content check is applied.
                    UserText = (string)PIFStringConverter.FromString(value, UserText);
                    break;

            }
        }
    }
}
