/*
 * Holds a schedule name in two languages, each text meant to be at most 32 characters, plus one
 * changed flag per text. Each setter checks the length, logs an overlong value, and throws a
 * ValidationException unless IgnoreLoadException is set. It then marks the matching flag only when
 * LoadingFromPIF is false, and stores the value. XPathGetter and XPathSetter map a property name
 * to these properties through converter, so writes made by name go through the same checks.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class SkedNameItem : BaseSubItem
    {
        #region indicar si cada registro fue actualizado

        /// <summary>
        /// A setter turns these on when it assigns a value outside PIF loading, even if the new
        /// value equals the old one; nothing here turns them off after construction.
        /// </summary>
        public bool ChangedSkedNameTextFirstLanguage { get; set; }
        public bool ChangedSkedNameTextSecondLanguage { get; set; }

        #endregion

        /// <summary>
        /// One logger instance shared through RPSLog.LogSingleton, used to record rejected lengths.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public SkedNameItem() { ChangedSkedNameTextFirstLanguage = false;ChangedSkedNameTextSecondLanguage = false; }

        #region Fields

        private string m_SkedNameTextFirstLanguage;
        private string m_SkedNameTextSecondLanguage;

        #endregion

        #region Properties

        [Description("Sked Name Text First Language : ")]
        public string SkedNameTextFirstLanguage
        {
            get
            {
                return this.m_SkedNameTextFirstLanguage;
            }
            set
            {
                // Null, empty or whitespace-only values skip the check whatever their length; a
                // 33-character visible string triggers it.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    // Inside the setter the current method is named
                    // "set_SkedNameTextFirstLanguage", so stripping four characters leaves
                    // "SkedNameTextFirstLanguage" for the message.
                    string propertyName = MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    m_RPSLog.Info(
                        string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                        this.GetType().Name,
                        propertyName
                        )
                    );

                    // With IgnoreLoadException true the overlong value is only logged and is still
                    // stored below.
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                        this.GetType().Name,
                        propertyName)
                    );
                    }
                }

                // Values assigned while loading from a PIF do not count as user changes.
                if (LoadingFromPIF == false)
                {
                    this.ChangedSkedNameTextFirstLanguage = true;
                }
                this.m_SkedNameTextFirstLanguage = value;
            }
        }

        [Description("Sked Name Text Second Language: ")]
        public string SkedNameTextSecondLanguage
        {
            get
            {
                return this.m_SkedNameTextSecondLanguage;
            }
            set
            {
                // Same rule as the first-language setter: whitespace-only values pass, and
                // anything over 32 other characters is logged and rejected.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    String propertyName = MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);

                    m_RPSLog.Info(
                        string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                        this.GetType().Name,
                        propertyName
                        )
                    );

                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ",
                        this.GetType().Name,
                        propertyName)
                    );
                    }
                }

                if (LoadingFromPIF == false)
                {
                    this.ChangedSkedNameTextSecondLanguage = true;
                }
                this.m_SkedNameTextSecondLanguage = value;
            }
        }

        #endregion

        #region Methods

        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String value = String.Empty;

            // Lowercasing makes the match case-insensitive; an unknown name falls through and
            // returns the empty string.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "skednametextfirstlanguage": value = converter.ToString(this.SkedNameTextFirstLanguage); break;
                case "skednametextsecondlanguage": value = converter.ToString(this.SkedNameTextSecondLanguage); break;
            }

            return value;
        }

        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            // An unknown name matches no case, so nothing is set and no error is raised.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                // The current value is handed to FromString along with the text, and the result is
                // assigned through the property, so the length rule and changed flag apply here
                // too.
                case "skednametextfirstlanguage": this.SkedNameTextFirstLanguage = (String)converter.FromString(value, this.SkedNameTextFirstLanguage); break;
                case "skednametextsecondlanguage": this.SkedNameTextSecondLanguage = (String)converter.FromString(value, this.SkedNameTextSecondLanguage); break;
            }
        }

        #endregion
    }
}
