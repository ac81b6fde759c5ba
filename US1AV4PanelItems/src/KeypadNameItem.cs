using BasePanel;
using System;
using System.ComponentModel;
using System.Linq;
using US1AV4Panel.Items;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Two keypad name texts for two languages, each limited to 32 characters. Each has its own
    /// flag marking edits made outside PIF loading.
    /// </summary>
    public class KeypadNameItem : BaseSubItem
    {
        private string m_KeypadNameTextFirstLanguage;
        private string m_KeypadNameTextSecondLanguage;

        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        public bool ChangedKeypadNameTextFirstLanguage { get; set; }

        public bool ChangedKeypadNameTextSecondLanguage { get; set; }

        public KeypadNameItem()
        {
            ChangedKeypadNameTextFirstLanguage = false;
            ChangedKeypadNameTextSecondLanguage = false;
        }

        [Description("Keypad Name Text First Language : ")]
        public string KeypadNameTextFirstLanguage
        {
            get
            {
                return m_KeypadNameTextFirstLanguage;
            }

            set
            {
                // Null, empty and whitespace-only values bypass the length check and are stored as
                // they are.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // The limit counts UTF-16 characters, not bytes. For example, a 33-character
                    // name is rejected, while a 32-character name passes.
                    if (value.Length > 32)
                    {
                        // The setter's runtime name is "set_KeypadNameTextFirstLanguage".
                        // Stripping the "set_" prefix leaves the property name for the log and
                        // exception text.
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_", StringComparison.Ordinal))
                        {
                            methodName = methodName.Substring(4);
                        }

                        #region Exception exceed 32 characters

                        // The overflow is logged before the throw decision, so it is recorded even
                        // when IgnoreLoadException lets the value through.
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            // The exception is thrown before the flag or field changes, so a
                            // rejected value leaves the previous name and change state unchanged.
                            throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        }
                        #endregion
                    }
                }
                // The value is stored even when the length check was skipped, so with
                // IgnoreLoadException set, a name longer than 32 characters is kept as given.
                if (!LoadingFromPIF)
                {
                    // The flag is raised even when the new value equals the old one. It is never
                    // cleared here, so it stays set once a user edit has been made.
                    ChangedKeypadNameTextFirstLanguage = true;
                }
                m_KeypadNameTextFirstLanguage = value;
            }
        }

        [Description("Keypad Name Text Second Language: ")]
        public string KeypadNameTextSecondLanguage
        {
            get
            {
                return m_KeypadNameTextSecondLanguage;
            }

            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_", StringComparison.Ordinal))
                        {
                            methodName = methodName.Substring(4);
                        }

                        #region Exception exceed 32 characters

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        if (!IgnoreLoadException)
                        {
                            throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        }
                        #endregion
                    }
                }
                // The same rules as the first-language setter apply here: the value is stored even
                // when the length check was skipped, and the flag is only raised outside PIF
                // loading.
                if (!LoadingFromPIF)
                {
                    ChangedKeypadNameTextSecondLanguage = true;
                }
                m_KeypadNameTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// This function is a helper function used by the XPath data mapping layer to resolve XPath getter to the correct variable
        /// The function takes 2 parameters
        /// propertyName: This is the name of the property that is being called through XPath
        /// propertyIndex: This is the index of the item in list if the serialized data is of type list
        /// </summary>
        /// <param name="propertyName">Name of property from reflection trying to find the object based on XPath </param>
        /// <param name="propertyIndex">Index of the item in the list from property</param>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;
            // Name matching is case-insensitive because the name is lowercased before the switch,
            // and the case labels are all lowercase.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                    result = converter.ToString( this.KeypadNameTextFirstLanguage);
                    break;
                
                case "keypadnametextsecondlanguage":
                    result = converter.ToString(this.KeypadNameTextSecondLanguage);
                    break;
                
                default:
                   
                    break;
            }

            return result;
        }

        /// <summary>
        /// This function is a helper function used by the XPath data mapping layer to resolve XPath setter to the correct variable
        /// The function takes 3 parameters
        /// propertyName: This is the name of the property that is being called through XPath
        /// propertyIndex: This is the index of the item in list if the serialized data is of type list
        /// value : This is the value that needs to be deserialized from string to the type of object
        /// </summary>
        /// <param name="propertyName">Name of property from reflection trying to find the object based on XPath </param>
        /// <param name="propertyIndex">Index of the item in the list from property</param>
        /// <param name="value">Value which will be used to set the property value</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                     // The current value is passed along with the text for conversion. Assigning
                     // through the property applies the length check and change tracking.
                     this.KeypadNameTextFirstLanguage = (string)converter.FromString(value, this.KeypadNameTextFirstLanguage);
                    break;

                case "keypadnametextsecondlanguage":
                    this.KeypadNameTextSecondLanguage = (string)converter.FromString(value, this.KeypadNameTextSecondLanguage);
                    break;
                
                default:
                   
                    break;
            }
        }


    }
}
