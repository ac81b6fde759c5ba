/*
 * Holds a keypad's name in two languages, each limited to 32 characters, and moves both to and
 * from a configuration by property name. Each setter checks the length, logs an over-long value
 * and throws ValidationException unless IgnoreLoadException is set. It then marks the value
 * changed unless LoadingFromPIF is true, and stores it. XPathGetter reads the backing fields
 * through PIFStringConverter. XPathSetter assigns through the setters, so loaded values get the
 * same length check and flag handling.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace US1APanel.Items
{
    public class KeypadNameItem : BaseSubItem
    {
        private string m_KeypadNameTextFirstLanguage;
        private string m_KeypadNameTextSecondLanguage;

        /// <summary>
        /// Both change flags start false, so a new item reports no edits until a setter runs
        /// outside a load.
        /// </summary>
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
                // Null, empty and whitespace-only values skip the length check at any length. For
                // example, 33 letters fail but 33 spaces pass.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    // Reflection returns the accessor name "set_KeypadNameTextFirstLanguage", and
                    // the next step strips the four-character "set_" prefix so the message names
                    // the property itself.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", base.GetType().Name, propertyName));
                    // With IgnoreLoadException true, an over-long value is only logged, then
                    // flagged and stored at its full length.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", base.GetType().Name, propertyName));
                    }
                }
                // This only ever sets the flag to true; nothing in this class clears it once set.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedKeypadNameTextFirstLanguage = true;
                }
                this.m_KeypadNameTextFirstLanguage = value;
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
                // Same rule as the first language: only non-blank text longer than 32 characters
                // is rejected or logged.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                    {
                        propertyName = propertyName.Substring(4);
                    }
                    this.m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", base.GetType().Name, propertyName));
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", base.GetType().Name, propertyName));
                    }
                }
                if (!this.LoadingFromPIF)
                {
                    this.ChangedKeypadNameTextSecondLanguage = true;
                }
                this.m_KeypadNameTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// These flags let callers tell edited names from loaded ones, since loads leave them
        /// unchanged.
        /// </summary>
        public bool ChangedKeypadNameTextFirstLanguage { get; set; }
        public bool ChangedKeypadNameTextSecondLanguage { get; set; }

        /// <summary>
        /// Every instance shares the one singleton logger for the length messages.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            // Lower-casing makes the match case-insensitive. A null name throws here, and any
            // unmatched name returns an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {

                case "keypadnametextfirstlanguage":
                    result = PIFStringConverter.ToString(m_KeypadNameTextFirstLanguage);
                    break;
                case "keypadnametextsecondlanguage":
                    result = PIFStringConverter.ToString(m_KeypadNameTextSecondLanguage);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets a property from its string value in the loaded configuration.
        /// </summary>
        /// <param name="propertyName">The name of the property that needs to be set</param>
        /// <param name="propertyIndex">The index of the property that needs setting</param>
        /// <param name="value">The string value of the property being set.</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Names that match neither case are ignored. The converter also receives the current
            // value alongside the text.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {

                case "keypadnametextfirstlanguage":
                    // Assigning through the property, not the field, runs the length check and
                    // sets the change flag unless LoadingFromPIF is true.
                    this.KeypadNameTextFirstLanguage = PIFStringConverter.FromString<string>(value, this.KeypadNameTextFirstLanguage);
                    break;
                case "keypadnametextsecondlanguage":
                    this.KeypadNameTextSecondLanguage = PIFStringConverter.FromString<string>(value, this.KeypadNameTextSecondLanguage);
                    break;
            }
        }
    }
}
