/*
 * Holds two text settings, a name in a first and a second language, and tracks whether each was
 * edited outside PIF loading. Each setter checks the length, then raises its Changed flag, then
 * stores the value. The flag is raised only while LoadingFromPIF is false. XPathGetter and
 * XPathSetter let callers reach both texts by name through the inherited converter. Writes by name
 * go through the same setters, so length checks and change tracking apply to them as well.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1AV4Panel.Items
{
    public class OutputNameTextItem : BaseSubItem
    {

        /// <summary>
        /// Backing fields for the two texts; they stay null until a setter runs.
        /// </summary>
        private string m_OutputNameTextFirstLanguage;
        private string m_OutputNameTextSecondLanguage;


        /// <summary>
        /// Each flag is set to true by its setter on any assignment made while LoadingFromPIF is
        /// false, even when the new text equals the old one; nothing in this class clears a flag
        /// after construction.
        /// </summary>
        public bool ChangedOutputNameTextFirstLanguage { get; set; }
        public bool ChangedOutputNameTextSecondLanguage { get; set; }

        /// <summary>
        /// Shared log from the RPSLog singleton; a length violation is recorded here before any
        /// exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public OutputNameTextItem() : base()
        {
            ChangedOutputNameTextFirstLanguage = false;
            ChangedOutputNameTextSecondLanguage = false;
        }


        /// <summary> This is a string property. </summary>
        [Description("Output Name Text First Language : ")]
        public string OutputNameTextFirstLanguage
        {
            get { return m_OutputNameTextFirstLanguage; }
            set
            {
                // Only text that is not blank is measured, so null, empty or whitespace-only input
                // passes at any length; a 33-character name fails, and a 32-character one passes.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    // Inside a setter, GetCurrentMethod reports the accessor name
                    // set_OutputNameTextFirstLanguage; removing the four-character prefix leaves
                    // OutputNameTextFirstLanguage for the message.
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                    // When IgnoreLoadException is true, the over-long text is only logged and
                    // control falls through, so it is still flagged and stored.
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                }
                if (!LoadingFromPIF) ChangedOutputNameTextFirstLanguage = true;
                m_OutputNameTextFirstLanguage = value;
            }
        }

        /// <summary> This is a string property. </summary>
        [Description("Output Name Text Second Language: ")]
        public string OutputNameTextSecondLanguage
        {
            get { return m_OutputNameTextSecondLanguage; }
            set
            {
                // Same 32-character rule as the first-language text, with its own flag and its own
                // name in the message.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    string propName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                        propName = propName.Substring(4);
                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                    if (!IgnoreLoadException) throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, propName));
                }
                if (!LoadingFromPIF) ChangedOutputNameTextSecondLanguage = true;
                m_OutputNameTextSecondLanguage = value;
            }
        }

        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            // Lower-casing makes the match case-insensitive, so "OutputNameTextSecondLanguage" and
            // "outputnametextsecondlanguage" both reach the second case; any other name leaves
            // retVal as an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "outputnametextfirstlanguage":
                    {
                        retVal = converter.ToString(OutputNameTextFirstLanguage);
                        break;
                    }
                case "outputnametextsecondlanguage":
                    {
                        retVal = converter.ToString(OutputNameTextSecondLanguage);
                        break;
                    }
            }
            return retVal;
        }
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // A name that matches neither case is ignored without an exception.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "outputnametextfirstlanguage":
                    {
                        // Assigning through the property rather than the field applies the
                        // 32-character check and the change flag to text set by name.
                        OutputNameTextFirstLanguage = (string)converter.FromString(value, OutputNameTextFirstLanguage);
                        break;
                    }
                case "outputnametextsecondlanguage":
                    {
                        OutputNameTextSecondLanguage = (string)converter.FromString(value, OutputNameTextSecondLanguage);
                        break;
                    }
            }
        }



    }
}
