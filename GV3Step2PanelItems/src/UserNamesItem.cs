/*
 * Holds one text value, UserText, which starts as null and raises ChangedUserText when assigned
 * outside a load. XPathGetter and XPathSetter read and write it under the name usertext, in any
 * letter case.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.Xml.XPath;

namespace GV3Step2Panel.Items
{
    public class UserNamesItem : BaseSubItem
    {
        #region Properties
        public bool ChangedUserText { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public UserNamesItem()
        {
            ChangedUserText = false;
        }
        #endregion

        #region Variables and Properties

        /// <summary>
        /// No length or content check is made, so any string, including null or empty, is stored as
        /// given.
        /// </summary>
        private string m_UserText = null;
        [Description("User Text English: ")]
        public string UserText
        {
            get
            {
                return m_UserText;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedUserText = true; }
                m_UserText = value;
            }
        }



        #endregion

        #region Overrides
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertext":
                    retValue = converter.ToString(this.UserText);
                    break;
            }

            return retValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertext":
                    // A reference cast accepts a null result. It throws InvalidCastException only
                    // if the converter returns an object that is not a string.
                    this.UserText = (string)converter.FromString(value, this.UserText);
                    break;
            }
        }
        #endregion
    }
}
