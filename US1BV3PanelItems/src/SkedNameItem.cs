/*
 * Holds a schedule name in two languages as two text values, each checked against a 32-character
 * limit whenever it is assigned. An over-long value is logged and rejected with a
 * ValidationException unless IgnoreLoadException is set, in which case it is kept anyway. Each
 * property has its own changed flag, which is set by assignments made outside LoadingFromPIF.
 * XPathGetter and XPathSetter reach both properties by a case-insensitive name, convert through
 * converter, and route writes through the property setters so the same checks apply.
 */
namespace US1BV3Panel.Items
{
    using System.ComponentModel;
    using System.Reflection;
    using BasePanel;
    using BasePanel.Log;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Property class SkedNameItem.
    /// Information provided in the RPS_US1_Panel_Subsystem_ICD.doc : SKED Name Item Information.
    /// </summary>
    public class SkedNameItem : BasePanel.BaseSubItem
    {
        #region Fields

        /// <summary>
        /// m_SkedNameTextFirstLanguage
        /// </summary>
        private string m_SkedNameTextFirstLanguage;

        /// <summary>
        /// m_SkedNameTextSecondLanguage
        /// </summary>
        private string m_SkedNameTextSecondLanguage;
        
        #endregion

        #region Logging instance

        /// <summary>
        /// Gets or sets ChangedSkedNameText
        /// </summary>
        public bool ChangedSkedNameTextFirstLanguage { get; set; }

        /// <summary>
        /// Gets or sets ChangedSkedNameText
        /// </summary>
        public bool ChangedSkedNameTextSecondLanguage { get; set; }

        /// <summary>
        /// m_RPSLog
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initializes a new instance of the SkedNameItem class
        /// </summary>
        public SkedNameItem()
        {
            // Both flags start false, so a new item reports no edits until a setter runs while
            // LoadingFromPIF is false.
            this.ChangedSkedNameTextFirstLanguage = false;
            this.ChangedSkedNameTextSecondLanguage = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets SkedNameTextFirstLanguage
        /// Represents the Sked Name Text First Language
        /// </summary>
        [Description("Sked Name Text First Language : ")]
        public string SkedNameTextFirstLanguage
        {
            get { return this.m_SkedNameTextFirstLanguage; }
            set
            {
                string input = value;
                // Null, empty or whitespace-only input skips the check at any length. For example,
                // 33 letters fails, 32 letters passes, and 40 spaces passes.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    // Inside this setter the reflected name is "set_SkedNameTextFirstLanguage".
                    // Dropping the first 4 characters leaves "SkedNameTextFirstLanguage" for the
                    // message.
                    string fieldName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(fieldName) && fieldName.StartsWith("set_"))
                    {
                        fieldName = fieldName.Substring(4);
                    }

                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + fieldName + " length must not exceed 32 characters : ");
                    // With IgnoreLoadException true, the error is only logged and execution falls
                    // through, so the over-long value is still stored and the flag may still be
                    // set.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + fieldName + " length must not exceed 32 characters : ");
                    }
                }

                // Any assignment outside loading sets the flag, even one that repeats the current
                // value. Nothing in this class clears it again.
                if (!LoadingFromPIF)
                {
                    this.ChangedSkedNameTextFirstLanguage = true;
                }

                // The store comes last, so a thrown ValidationException leaves the previous value
                // and the flag untouched.
                this.m_SkedNameTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// Gets or sets SkedNameTextSecondLanguage
        /// Represents the Sked Name Text Second Language
        /// </summary>
        [Description("Sked Name Text Second Language: ")]
        public string SkedNameTextSecondLanguage
        {
            get { return this.m_SkedNameTextSecondLanguage; }
            set
            {
                string input = value;
                // Uses the same 32-character rule as the first language, also skipping null and
                // whitespace-only input.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 32)
                {
                    string fieldName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(fieldName) && fieldName.StartsWith("set_"))
                    {
                        fieldName = fieldName.Substring(4);
                    }

                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + fieldName + " length must not exceed 32 characters : ");
                    // When the exception is ignored, the over-long value is kept, as in the
                    // first-language setter.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + fieldName + " length must not exceed 32 characters : ");
                    }
                }

                // Only the second-language flag is touched here, so each language tracks its own
                // edits.
                if (!LoadingFromPIF)
                {
                    this.ChangedSkedNameTextSecondLanguage = true;
                }

                this.m_SkedNameTextSecondLanguage = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// XPathGetter
        /// </summary>
        /// <param name="propertyName">propertyName parameter</param>
        /// <param name="propertyIndex">propertyIndex parameter</param>
        /// <returns>Returns the string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            // Lowercasing makes the lookup case-insensitive, so "SkedNameTextSecondLanguage"
            // matches. A null propertyName fails here before any lookup. An unmatched name returns
            // the empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    retVal = converter.ToString(this.SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    retVal = converter.ToString(this.SkedNameTextSecondLanguage);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Setter method for all properties of the item
        /// </summary>
        /// <param name="propertyName">propertyName parameter</param>
        /// <param name="propertyIndex">propertyIndex parameter</param>
        /// <param name="value">value parameter</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // An unmatched name changes nothing. Each match assigns through the property rather
            // than the field, so the length check, the exception and the changed flag all apply to
            // text set this way.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skednametextfirstlanguage":
                    // converter.FromString receives the current value alongside the text, and its
                    // result is cast back to string before assignment.
                    this.SkedNameTextFirstLanguage = (string)converter.FromString(value, this.SkedNameTextFirstLanguage);
                    break;
                case "skednametextsecondlanguage":
                    this.SkedNameTextSecondLanguage = (string)converter.FromString(value, this.SkedNameTextSecondLanguage);
                    break;
            }
        }

        #endregion
    }
}
