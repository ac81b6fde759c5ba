/*
 * Holds the first- and second-language text of a point index name as a panel sub-item. Each value
 * is capped at 32 characters and has its own changed flag. Writes through either property, or
 * through XPathSetter, pass the same length check. Any write made while the base class's
 * LoadingFromPIF is false marks that value as changed. XPathGetter and XPathSetter map a
 * case-insensitive property name onto these two properties and convert values to and from text
 * through the inherited converter.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.Reflection;
using System.ComponentModel.DataAnnotations;


namespace US1BV3Panel.Items
{
    public class PointIndexNameItem : BaseSubItem
    {

        /// <summary>
        /// Backing fields, null until first assigned, so reading an unset name hands null to the
        /// converter.
        /// </summary>
        private string m_PointIndexNameTextFirstLanguage;
        private string m_PointIndexNameTextSecondLanguage;

        #region ChangedProperties
        /// <summary>
        /// Raised by the setters below outside a PIF load. The setters never lower them; because
        /// the setters are public, other code can clear them.
        /// </summary>
        public bool ChangedPointIndexNameTextFirstLanguage { get; set; }
        public bool ChangedPointIndexNameTextSecondLanguage { get; set; }
        #endregion

        /// <summary>
        /// Shared application log that records rejected input before it is thrown or ignored.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor
        /// </summary>
        public PointIndexNameItem()
        {
            // Every flag starts false, so a freshly built item reports no edits until a setter
            // runs outside a load.
            ChangedPointIndexNameTextFirstLanguage = false;
            ChangedPointIndexNameTextSecondLanguage = false;
        }

        [DescriptionAttribute("Point Index Name Text First Language : ")]
        public string PointIndexNameTextFirstLanguage
        {
            get { return m_PointIndexNameTextFirstLanguage; }
            set
            {
                // Null, empty and whitespace-only text skip the check. Otherwise 33 or more
                // characters fail, while exactly 32 pass.
                if (!string.IsNullOrWhiteSpace(value) &&
                    value.Length > 32)
                {
                    // The running method is the setter, named
                    // "set_PointIndexNameTextFirstLanguage", so removing the four-character prefix
                    // leaves the property name for the message.
                    string name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                    {
                        name = name.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    // When IgnoreLoadException is true the error is only logged, and the oversized
                    // text is still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    }
                }
                // The flag is raised on any assignment outside a PIF load, even one that keeps the
                // same value.
                if (!LoadingFromPIF)
                {
                    ChangedPointIndexNameTextFirstLanguage = true;
                }
                m_PointIndexNameTextFirstLanguage = value;
            }
        }
        [DescriptionAttribute("Point Index Name Text Second Language: ")]
        public string PointIndexNameTextSecondLanguage
        {
            get { return m_PointIndexNameTextSecondLanguage; }
            set
            {
                // Same rule as the first-language setter: longer than 32 characters is logged,
                // then thrown unless IgnoreLoadException is set.
                if (!string.IsNullOrWhiteSpace(value) &&
                    value.Length > 32)
                {
                    string name = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                    {
                        name = name.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, name));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedPointIndexNameTextSecondLanguage = true;
                }
                m_PointIndexNameTextSecondLanguage = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string valStr = String.Empty;
            // Lower-casing makes the lookup case-insensitive, so "PointIndexNameTextFirstLanguage"
            // and "pointindexnametextfirstlanguage" read the same value. A name matching no case
            // returns String.Empty.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "pointindexnametextfirstlanguage":
                    valStr = this.converter.ToString(PointIndexNameTextFirstLanguage);
                    break;
                case "pointindexnametextsecondlanguage":
                    valStr = this.converter.ToString(PointIndexNameTextSecondLanguage);
                    break;
            }

            return valStr;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            // A name matching no case leaves the item unchanged.
            switch (propertyName)
            {
                case "pointindexnametextfirstlanguage":
                    // Assigning through the property rather than the field applies the
                    // 32-character check and raises the change flag. The current value is passed
                    // to the converter along with the text.
                    this.PointIndexNameTextFirstLanguage = (string)this.converter.FromString(value, this.PointIndexNameTextFirstLanguage);
                    break;
                case "pointindexnametextsecondlanguage":
                    this.PointIndexNameTextSecondLanguage = (string)this.converter.FromString(value, this.PointIndexNameTextSecondLanguage);
                    break;
            }
        }
    }
}
