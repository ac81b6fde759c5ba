using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Reflection;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;

namespace US1APanel.Items
{
    // Defines an end-user item that represents an authority-level name.
    public class AuthorityLevelNameItem : BaseSubItem
    {
        public bool ChangedAuthorityLevelNameTextFirstLanguage { get; set; }
        public bool ChangedAuthorityLevelNameTextSecondLanguage { get; set; }
        private string m_AuthorityLevelNameTextFirstLanguage;
        private string m_AuthorityLevelNameTextSecondLanguage;

        // Shared log instance.
        private RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        public AuthorityLevelNameItem()
        {
            ChangedAuthorityLevelNameTextFirstLanguage = false;
            ChangedAuthorityLevelNameTextSecondLanguage = false;
        }

        [Description("Authority Level Name Text First Language : ")]
        public string AuthorityLevelNameTextFirstLanguage
        {
            get
            {
                return this.m_AuthorityLevelNameTextFirstLanguage;
            }
            set
            {
                string strInputVal = value;
                // Null, empty and whitespace-only values skip the length check, so 40 spaces are
                // accepted; Length counts UTF-16 chars, so 33 chars is the first rejected length.
                if (!string.IsNullOrWhiteSpace(strInputVal) && strInputVal.Length > 32)
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The setter's method name is "set_" plus the property name, so stripping 4
                    // characters puts the plain property name in the message.
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) methodName = methodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    // When IgnoreLoadException is set, an over-long value is only logged and is
                    // still stored below.
                    if (!this.IgnoreLoadException) throw new ValidationException("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                }

                // Values set while LoadingFromPIF leave the change flag alone, so only user edits
                // mark it; nothing here resets the flag to false.
                if (!this.LoadingFromPIF)
                {
                    ChangedAuthorityLevelNameTextFirstLanguage = true;
                }
                this.m_AuthorityLevelNameTextFirstLanguage = value;
            }
        }

        [Description("Authority Level Name Text Second Language: ")]
        public string AuthorityLevelNameTextSecondLanguage
        {
            get
            {
                return this.m_AuthorityLevelNameTextSecondLanguage;
            }
            set
            {
                string strInputVal = value;
                // Same rules as the first-language setter: blank values pass, and more than 32
                // chars is logged and rejected.
                if (!string.IsNullOrWhiteSpace(strInputVal) && strInputVal.Length > 32)
                {
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) methodName = methodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    if (!this.IgnoreLoadException) throw new ValidationException("Input length exception. " + GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                }

                if (!this.LoadingFromPIF)
                {
                    ChangedAuthorityLevelNameTextSecondLanguage = true;
                }
                this.m_AuthorityLevelNameTextSecondLanguage = value;
            }
        }

        #region PDF

        /// <summary>
        /// Processor of XPath for retrieving of a vulary value of specific property.
        /// </summary>
        /// <param name="propertyName">Name of a property.</param>
        /// <param name="propertyIndex">Specific index of a property in an array. Since this class represents a subitem - it does not have propery with an array.</param>
        /// <returns>A value of a specific property of this item.</returns>
        public virtual string XPathGetter (string propertyName, int propertyIndex)
        {
            string retVal = String.Empty;
            // Lowercasing makes the property-name match case-insensitive; a null name throws here.
            propertyName = propertyName.ToLower ();
            switch (propertyName)
            {
                case "authoritylevelnametextfirstlanguage":
                    retVal = PIFStringConverter.ToString (AuthorityLevelNameTextFirstLanguage);
                    break;
                case "authoritylevelnametextsecondlanguage":
                    retVal = PIFStringConverter.ToString (AuthorityLevelNameTextSecondLanguage);
                    break;
            }
            // Unknown property names return an empty string, and propertyIndex is never used.
            return retVal;
        }
        /// <summary>
        /// Processor of XPath for settubg specigic value of specific object property.
        /// </summary>
        /// <param name="propertyName">Name of property.</param>
        /// <param name="propertyIndex">Since this class represents subitem - it does not have a property that represents value with a collection.</param>
        /// <param name="value">New vale of a property.</param>
        public virtual void XPathSetter (string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower ();
            switch (propertyName)
            {
                case "authoritylevelnametextfirstlanguage":
                    // Assigning through the property applies the same length check and change-flag
                    // rule to imported values.
                    AuthorityLevelNameTextFirstLanguage = (string)PIFStringConverter.FromString (value, AuthorityLevelNameTextFirstLanguage);
                    break;
                case "authoritylevelnametextsecondlanguage":
                    AuthorityLevelNameTextSecondLanguage = (string)PIFStringConverter.FromString (value, AuthorityLevelNameTextSecondLanguage);
                    break;
            }
        }

        #endregion PDF

    }
}
