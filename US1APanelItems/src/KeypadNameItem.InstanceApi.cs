/*
 * Stores a keypad name in two languages and exposes both values by name as strings. Each setter
 * applies one 32-character rule: it logs an over-long value and throws unless IgnoreLoadException
 * is set. It marks the matching change flag only while LoadingFromPIF is false. XPathGetter and
 * XPathSetter map lowercase property names onto the two properties through converter, so writes by
 * name pass through the same checks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class KeypadNameItem : BasePanel.BaseSubItem
    {
        #region Variables
        /// <summary>
        /// The logger is the shared singleton instance, so every item writes to the same log.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        private string m_KeypadNameTextFirstLanguage;
        private string m_KeypadNameTextSecondLanguage;
        #endregion

        /// <summary>
        /// These flags start false in the constructor and are set to true only by the property
        /// setters.
        /// </summary>
        public bool ChangedKeypadNameTextFirstLanguage { get; set; }
        public bool ChangedKeypadNameTextSecondLanguage { get; set; }


        public KeypadNameItem()
            : base()
        {
            ChangedKeypadNameTextFirstLanguage = false;
            ChangedKeypadNameTextSecondLanguage = false;
        }

        #region Properties
        [Description("Keypad Name Text First Language : ")]
        public string KeypadNameTextFirstLanguage
        {
            get
            {
                return m_KeypadNameTextFirstLanguage;
            }
            set
            {
                // Null or whitespace-only values skip the check at any length. A 33-character name
                // is logged, while a 32-character name or a 40-space string is not.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    // Inside a property setter this yields "set_KeypadNameTextFirstLanguage", and
                    // removing the first four characters leaves the bare property name for the
                    // message.
                    string sPropertyName = MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(sPropertyName) && sPropertyName.StartsWith("set_"))
                        sPropertyName = sPropertyName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, sPropertyName));

                    // With IgnoreLoadException set, the over-long value is logged but still stored
                    // below.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, sPropertyName));
                }

                // Values assigned during a PIF load do not count as user changes, so the flag
                // stays as it was.
                if(!LoadingFromPIF)
                    ChangedKeypadNameTextFirstLanguage = true;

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
                // This applies the same rule as the first-language setter, with its own change
                // flag.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string sPropertyName = MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(sPropertyName) && sPropertyName.StartsWith("set_"))
                        sPropertyName = sPropertyName.Substring(4);

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, sPropertyName));

                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, sPropertyName));
                }


                if(!LoadingFromPIF)
                    ChangedKeypadNameTextSecondLanguage = true;

                m_KeypadNameTextSecondLanguage = value;
            }
        }
        #endregion Properties

        #region XPath

        public virtual String XPathGetter(string propertyName, int propertyIndex)
        {
            String value = String.Empty;
            // Matching is case-insensitive, and an unrecognised name returns an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                    value = converter.ToString(KeypadNameTextFirstLanguage);
                    break;

                case "keypadnametextsecondlanguage":
                    value = converter.ToString(KeypadNameTextSecondLanguage);
                    break;

            }

            return value;
        }

        public virtual void XPathSetter(String propertyName, int propertyIndex, string value)
        {
            // The name is lowercased as in XPathGetter, and an unrecognised name leaves both
            // properties untouched.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                    {
                        // Assigning through the property, not the field, applies the length check
                        // and the change flag. converter.FromString also receives the current
                        // value, and its result is cast to String.
                        KeypadNameTextFirstLanguage = (String)converter.FromString(value, KeypadNameTextFirstLanguage);
                        break;
                    }
                case "keypadnametextsecondlanguage":
                    {
                        KeypadNameTextSecondLanguage = (String)converter.FromString(value, KeypadNameTextSecondLanguage);
                        break;
                    }
            }
        }
        #endregion
    }
}
