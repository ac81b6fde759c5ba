/*
 * Holds a sked name in two language texts, each limited to 32 characters, and tracks whether each
 * text was changed outside a PIF load. Both property setters run the same steps in order: length
 * check, change flag, then store. XPathGetter and XPathSetter map a case-insensitive property name
 * onto these properties and convert through PIFStringConverter, so values set by path also pass
 * the length check and flagging. Names that match neither property are ignored on set and yield an
 * empty string on get.
 */
using BasePanel;
using System;
using System.ComponentModel;
using BasePanel.PIF;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class SkedNameItem : BaseSubItem
    {
        private string m_SkedNameTextFirstLanguage;
        private string m_SkedNameTextSecondLanguage;
        public bool ChangedSkedNameTextFirstLanguage { get; set; }
        public bool ChangedSkedNameTextSecondLanguage { get; set; }
        /// <summary>
        /// Every instance logs through the one shared singleton logger.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;
        public SkedNameItem()
            : base()
        {
            // Flags start false so that only later assignments mark a text as changed.
            this.ChangedSkedNameTextFirstLanguage = false;
            this.ChangedSkedNameTextSecondLanguage = false;
        }

        [Description("Sked Name Text First Language : ")]
        public string SkedNameTextFirstLanguage
        {
            get { return m_SkedNameTextFirstLanguage; }
            set
            {
                // A null, empty or whitespace-only value skips this check at any length; any other
                // value of 33 or more characters is rejected.
                if (!(String.IsNullOrWhiteSpace(value)) && value.Length > 32)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    // Inside this setter the method name is set_SkedNameTextFirstLanguage, so
                    // dropping the first four characters gives SkedNameTextFirstLanguage for the
                    // message.
                    if (!(String.IsNullOrWhiteSpace(methodName) || !methodName.StartsWith("set_"))) methodName = methodName.Substring(4);

                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    // When IgnoreLoadException is true, the over-long value is only logged and is
                    // still stored below; when it is false, the throw leaves both the value and
                    // the flag unchanged.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    }
                }

                // Any assignment made while LoadingFromPIF is false sets the flag, even one that
                // repeats the current value; the flag is never cleared here.
                if (!LoadingFromPIF)
                {
                    this.ChangedSkedNameTextFirstLanguage = true;
                }

                m_SkedNameTextFirstLanguage = value;
            }
        }

        [Description("Sked Name Text Second Language: ")]
        public string SkedNameTextSecondLanguage
        {
            get { return m_SkedNameTextSecondLanguage; }
            set
            {
                // Same rules and order as the first-language setter, with its own flag and field.
                if (!(String.IsNullOrWhiteSpace(value)) && value.Length > 32)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!(String.IsNullOrWhiteSpace(methodName) || !methodName.StartsWith("set_"))) methodName = methodName.Substring(4);

                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedSkedNameTextSecondLanguage = true;
                }

                m_SkedNameTextSecondLanguage = value;
            }
        }

        public virtual string XPathGetter
        (
            string propertyName,
            int propertyIndex
        )
        {
            string retValue = String.Empty;
            // Lowercasing makes the match case-insensitive; a null name throws here, before the
            // switch.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    retValue = PIFStringConverter.ToString(this.SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    retValue = PIFStringConverter.ToString(this.SkedNameTextSecondLanguage);
                    break;
            }
            return retValue;
        }

        public virtual void XPathSetter
        (
            string propertyName,
            int propertyIndex,
            string value
        )
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    // The current value is passed to the converter along with the new text, and
                    // assigning through the property applies the 32-character check and the change
                    // flag.
                    this.SkedNameTextFirstLanguage = (string)PIFStringConverter.FromString(value, this.SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    this.SkedNameTextSecondLanguage = (string)PIFStringConverter.FromString(value, this.SkedNameTextSecondLanguage);
                    break;
            }
        }
    }//end of class SkedNameItem
}//end of namespace US1APanel.Items
