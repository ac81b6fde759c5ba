/*
 * Stores a keypad's name in two languages, caps each at 32 characters, and tracks which language
 * has been changed. Both setters validate the same way: a non-blank value longer than 32
 * characters is logged, then rejected with a ValidationException unless the inherited
 * IgnoreLoadException is set. If no exception is thrown, the setter stores the value and raises
 * the matching Changed flag, unless LoadingFromPIF is set. XPathGetter and XPathSetter match a
 * property name case-insensitively and route it to these properties through the inherited
 * converter, so string-keyed writes get the same validation and change tracking.
 */
using System;
using System.ComponentModel.DataAnnotations;
using BasePanel;
namespace US1BV3Panel.Items
{
    public class KeypadNameItem : BaseSubItem
    {
        #region Private and Protected fields

        private string m_KeypadNameTextFirstLanguage = null;
        private string m_KeypadNameTextSecondLanguage = null;
       
        #endregion Private and Protected fields
        #region Public properties

        /// <summary>
        /// Only the setter below sets this, and only when LoadingFromPIF is false, so values loaded
        /// that way leave it false; nothing in this class clears it after construction.
        /// </summary>
        public bool ChangedKeypadNameTextFirstLanguage { get; set; }
        public bool ChangedKeypadNameTextSecondLanguage { get; set; }
        #endregion
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        #region Constructors and Destructors

        // Default Constructor 
        public KeypadNameItem()
        {
            this.ChangedKeypadNameTextFirstLanguage = false;
            this.ChangedKeypadNameTextSecondLanguage = false;
        }
        [System.ComponentModel.DescriptionAttribute("Keypad Name Text First Language : ")]
        public string KeypadNameTextFirstLanguage
        {
            get
            {
                return m_KeypadNameTextFirstLanguage;
            }
            set
            {
                string newValue = value;
                // Null, empty and whitespace-only values skip the length check, so a 40-space
                // string is accepted; 32 characters pass and 33 fail.
                if (!String.IsNullOrWhiteSpace(newValue))
                {
                    if (newValue.Length > 32)
                    {
                        // Inside the setter this returns "set_KeypadNameTextFirstLanguage";
                        // removing the four-character prefix leaves the property name for the
                        // message.
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        // With IgnoreLoadException set, an over-long value is only logged and is
                        // still stored below.
                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));


                    }
                }

                if (!LoadingFromPIF)
                    ChangedKeypadNameTextFirstLanguage = true;
                m_KeypadNameTextFirstLanguage = value;

            }
        }
        [System.ComponentModel.DescriptionAttribute("Keypad Name Text Second Language: ")]
        public string KeypadNameTextSecondLanguage
        {
            get
            {
                return m_KeypadNameTextSecondLanguage;
            }
            set
            {
                string newValue = value;
                if (!String.IsNullOrWhiteSpace(newValue))
                {
                    if (newValue.Length > 32)
                    {
                        string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                        if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) { methodName = methodName.Substring(4); }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        if (!IgnoreLoadException)
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));


                    }
                }

                if (!LoadingFromPIF)
                    ChangedKeypadNameTextSecondLanguage = true;
                m_KeypadNameTextSecondLanguage = value;

            }
        }
        #endregion

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            String rv = String.Empty;
            // propertyName must not be null because ToLower is called on it; lowercasing lets any
            // casing of the name match the lowercase case labels.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                    rv = converter.ToString(KeypadNameTextFirstLanguage);
                    break;

                case "keypadnametextsecondlanguage":
                    rv = converter.ToString(KeypadNameTextSecondLanguage);
                    break;

            }
            // A name that matches neither case returns String.Empty.
            return rv;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            // A name that matches neither case is ignored without error.
            switch (propertyName)
            {
                case "keypadnametextfirstlanguage":
                    // Assigning through the property rather than the field applies the
                    // 32-character check and sets the change flag.
                    KeypadNameTextFirstLanguage = (string)converter.FromString(value, KeypadNameTextFirstLanguage);
                    break;

                case "keypadnametextsecondlanguage":
                    KeypadNameTextSecondLanguage = (string)converter.FromString(value, KeypadNameTextSecondLanguage);
                    break;
            }
        }

    }
}
