/*
 * Holds a sked name in two languages, each limited to 32 characters, and records whether each one
 * was assigned outside a PIF load. Each setter logs a value that is too long, then throws a
 * ValidationException unless IgnoreLoadException is set, in which case the long value is still
 * stored. XPathGetter and XPathSetter map case-insensitive property names to these two properties
 * through the inherited converter. String-keyed writes therefore pass through the same length
 * check and change tracking as direct assignments.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.Log;
using BasePanel;

namespace US1AV4Panel.Items
{
    public class SkedNameItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Set to true by the matching setter whenever LoadingFromPIF is false; outside the
        /// constructor, nothing here sets it back to false.
        /// </summary>
        public bool ChangedSkedNameTextFirstLanguage { set; get; }
        public bool ChangedSkedNameTextSecondLanguage { set; get; }
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        private string m_SkedNameTextFirstLanguage;
        private string m_SkedNameTextSecondLanguage;

        
        public SkedNameItem()
        {
            ChangedSkedNameTextFirstLanguage = false;
            ChangedSkedNameTextSecondLanguage = false;
        }
        [Description("Sked Name Text First Language : ")]
        public string SkedNameTextFirstLanguage
        {
            get
            {
                return m_SkedNameTextFirstLanguage;
            }
            set
            {
                // Null or whitespace-only values skip the length check whatever their length, so
                // 33 'A' characters fail but 33 spaces pass.
                if(!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    // Inside this setter the method name is "set_SkedNameTextFirstLanguage";
                    // dropping the four-character prefix leaves the bare property name for the
                    // message.
                    string currentSetterFullPropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentSetterFullPropertyName) && currentSetterFullPropertyName.StartsWith("set_"))
                    {
                        currentSetterFullPropertyName = currentSetterFullPropertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, currentSetterFullPropertyName));
                    // With IgnoreLoadException set, the over-length value is only logged and then
                    // assigned below like any other.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, currentSetterFullPropertyName));
                    }
                }

                // Assignments made while LoadingFromPIF is true leave the change flag untouched,
                // even if the new value differs from the old one.
                if (!LoadingFromPIF)
                {
                    ChangedSkedNameTextFirstLanguage = true;
                }
                
                m_SkedNameTextFirstLanguage = value;
            }
        }

        [Description("Sked Name Text Second Language: ")]
        public string SkedNameTextSecondLanguage
        {
            get
            {
                return m_SkedNameTextSecondLanguage;
            }
            set
            {
                // Applies the same 32-character rule and message format as the first-language
                // setter.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    string currentSetterFullPropertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(currentSetterFullPropertyName) && currentSetterFullPropertyName.StartsWith("set_"))
                    {
                        currentSetterFullPropertyName = currentSetterFullPropertyName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, currentSetterFullPropertyName));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, currentSetterFullPropertyName));
                    }
                }
                // As with the first language, a non-PIF assignment marks the value changed even
                // when it equals the stored one.
                if (!LoadingFromPIF)
                {
                    ChangedSkedNameTextSecondLanguage = true;
                }
                
                m_SkedNameTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Lower-cases the name before matching, so "SkedNameTextFirstLanguage" and
        /// "skednametextfirstlanguage" both hit the first case; unrecognised names return an empty
        /// string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    result = converter.ToString(SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    result = converter.ToString(SkedNameTextSecondLanguage);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Known names are assigned through the property setters, so length validation and change
        /// flags still apply; unrecognised names leave the item unchanged.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    SkedNameTextFirstLanguage = (string)converter.FromString(value, SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    SkedNameTextSecondLanguage = (string)converter.FromString(value, SkedNameTextSecondLanguage);
                    break;
            }
        }
    }
}
