/*
 * Holds the two language texts of a point index name and exposes them to a path-based reader and
 * writer by property name. Both setters reject texts over 32 characters with a logged
 * ValidationException, unless the inherited IgnoreLoadException flag lets the value through. Each
 * setter raises its own Changed flag only while the inherited LoadingFromPIF flag is false, so
 * values loaded from a PIF stay unmarked and later edits are marked. XPathGetter and XPathSetter
 * map a case-insensitive name onto these properties, so values written by name pass through the
 * same validation and change tracking.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.Log;
namespace US1AV4Panel.Items
{
    public class PointIndexNameItem : BaseSubItem
    {
        #region Properties
        
        /// <summary>
        /// Shared logger from the singleton; the length check writes its message here at Info level
        /// before it decides whether to throw.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        
        /// <summary>
        /// Backing fields for the two texts; they start null and are written only by the property
        /// setters.
        /// </summary>
        string m_PointIndexNameTextFirstLanguage;
        
        string m_PointIndexNameTextSecondLanguage;
        
        /// <summary>
        /// Each Changed flag stays false until its property is set outside a PIF load, so callers
        /// can tell user edits from loaded values.
        /// </summary>
        public bool ChangedPointIndexNameTextFirstLanguage { get; set; }
        
        public bool ChangedPointIndexNameTextSecondLanguage { get; set; }
        #endregion
        /// <summary>
        /// Starts both flags false, so a new item reports no changes until a setter marks one.
        /// </summary>
        public PointIndexNameItem()
        {
            ChangedPointIndexNameTextFirstLanguage = false;
            ChangedPointIndexNameTextSecondLanguage = false;
        }
        
        #region PIF Properties

        [System.ComponentModel.Description("Point Index Name Text First Language : ")]
        public string PointIndexNameTextFirstLanguage
        {
            get
            {
                return m_PointIndexNameTextFirstLanguage;
            }
            set
            {
                // Null, empty and whitespace-only values skip the length check, so a 40-space
                // string is stored without error.
                if ((string.IsNullOrWhiteSpace(value) == false))
                {
                    if ((value.Length > 32))
                    {
                        // Get the Object info, removeing the set_ part of the name.
                        string strProperty = MethodInfo.GetCurrentMethod().Name;
                        // Inside the setter the method name is
                        // set_PointIndexNameTextFirstLanguage; dropping its first 4 characters
                        // leaves PointIndexNameTextFirstLanguage for the message.
                        if ((string.IsNullOrWhiteSpace(strProperty) == false))
                        {
                            if ((strProperty.StartsWith("set_") == true))
                            {
                                strProperty = strProperty.Substring(startIndex: 4);
                            }
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        // With IgnoreLoadException true the over-long value is only logged and
                        // then stored as is; a 33-character text is kept in full.
                        if ((IgnoreLoadException == false))
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        }
                    }
                }
                // The flag is set after validation passes or is ignored, so a rejected value
                // leaves both the flag and the field untouched.
                if ((LoadingFromPIF == false))
                {
                    ChangedPointIndexNameTextFirstLanguage = true;
                }
                m_PointIndexNameTextFirstLanguage = value;
            }
        }
        [System.ComponentModel.Description("Point Index Name Text Second Language: ")]
        public string PointIndexNameTextSecondLanguage
        {
            get
            {
                return m_PointIndexNameTextSecondLanguage;
            }
            set
            {
                // Same rules as the first language: null or whitespace skips the check, over 32
                // characters is logged and thrown unless ignored.
                if ((string.IsNullOrWhiteSpace(value) == false))
                {
                    if ((value.Length > 32))
                    {
                        // Get the Object info, removeing the set_ part of the name.
                        string strProperty = MethodInfo.GetCurrentMethod().Name;
                        if ((string.IsNullOrWhiteSpace(strProperty) == false))
                        {
                            if ((strProperty.StartsWith("set_") == true))
                            {
                                strProperty = strProperty.Substring(startIndex: 4);
                            }
                        }
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        if ((IgnoreLoadException == false))
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, strProperty));
                        }
                    }
                }
                if ((LoadingFromPIF == false))
                {
                    ChangedPointIndexNameTextSecondLanguage = true;
                }
                m_PointIndexNameTextSecondLanguage = value;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Lowercases the name before matching, so "PointIndexNameTextFirstLanguage" and
        /// "pointindexnametextfirstlanguage" both hit the first case; an unknown name returns an
        /// empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "pointindexnametextfirstlanguage":
                    {
                        retVal = converter.ToString(PointIndexNameTextFirstLanguage);
                        break;
                    }
                case "pointindexnametextsecondlanguage":
                    {
                        retVal = converter.ToString(PointIndexNameTextSecondLanguage);
                        break;
                    }
            }
            return retVal;
        }
        
        /// <summary>
        /// Writes through the public properties rather than the fields, so the 32-character check
        /// and the Changed flags apply; an unknown name leaves the item unchanged.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "pointindexnametextfirstlanguage":
                    {
                        PointIndexNameTextFirstLanguage = (string)converter.FromString(value, PointIndexNameTextFirstLanguage);
                        break;
                    }
                case "pointindexnametextsecondlanguage":
                    {
                        PointIndexNameTextSecondLanguage = (string)converter.FromString(value, PointIndexNameTextSecondLanguage);
                        break;
                    }
            }
        }
    }
}
