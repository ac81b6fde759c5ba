/*
 * Holds the text of a point index name in two languages, each limited to 32 characters, and moves
 * both values to and from the PIF by property name. Each setter checks the length, logs an
 * over-long value and usually throws. It then marks its own Changed flag unless the inherited
 * LoadingFromPIF is set, so values read in during a load are not flagged but later edits are.
 * XPathGetter and XPathSetter match a lower-cased property name and go through PIFStringConverter.
 * XPathSetter assigns through the properties, so loaded text meets the same length rule and flag
 * logic.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Xml.XPath;



namespace US1APanel.Items
{
    public class PointIndexNameItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Shared logger singleton fetched once per item; here it only records rejected over-long
        /// text, before any exception is raised.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        private System.String m_PointIndexNameTextFirstLanguage;//Max length='32'


        /// <summary>
        /// Becomes true when PointIndexNameTextFirstLanguage is assigned while LoadingFromPIF is
        /// false, even if the new text equals the old; only the constructor sets it to false in
        /// this class.
        /// </summary>
        public bool ChangedPointIndexNameTextFirstLanguage
        {
            get;
            set;
        }
        
        private System.String m_PointIndexNameTextSecondLanguage;//Max length='32'


        public bool ChangedPointIndexNameTextSecondLanguage
        {
            get;
            set;
        }
        

        
        

        /// <summary>
        /// Clears both change flags, so a new item reports no edits until a setter runs outside a
        /// PIF load; both texts start as null.
        /// </summary>
        public PointIndexNameItem()  : base()
        {

            ChangedPointIndexNameTextFirstLanguage = false;
            ChangedPointIndexNameTextSecondLanguage = false;
        }

        [System.ComponentModel.Description("Point Index Name Text First Language : ")]
        public System.String PointIndexNameTextFirstLanguage
        {
            get
            {
                return m_PointIndexNameTextFirstLanguage;
            }
            set
            {
                // Null, empty and whitespace-only values skip this check whatever their length;
                // any other text of 32 characters passes and 33 fails, so a 40-character name
                // enters the branch.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    // Inside the set accessor the method name is
                    // "set_PointIndexNameTextFirstLanguage"; removing the four-character prefix
                    // leaves the bare property name for the message.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // GetType() gives the runtime type, so a derived class is named in the
                    // message; the message states the limit but not the rejected text.
                    m_RPSLog.Info((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                    // When the inherited IgnoreLoadException is true, the problem is only logged
                    // and control falls through, so the over-long text is still stored and,
                    // outside a load, flagged.
                    if (!IgnoreLoadException)
                    {
                        System.ComponentModel.DataAnnotations.ValidationException x = new System.ComponentModel.DataAnnotations.ValidationException((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                        throw x;
                    }
                }

                

                // Reached only after the length check, so a thrown exception leaves both the flag
                // and the stored text as they were.
                if ((!LoadingFromPIF))
                {
                    ChangedPointIndexNameTextFirstLanguage = true;
                }

                m_PointIndexNameTextFirstLanguage = (value);
            }
        }

                [System.ComponentModel.Description("Point Index Name Text Second Language: ")]
        public System.String PointIndexNameTextSecondLanguage
        {
            get
            {
                return m_PointIndexNameTextSecondLanguage;
            }
            set
            {
                // Same check, log and optional throw as the first-language setter, in the same
                // order, so both languages keep the same 32-character rule.
                if ((!string.IsNullOrWhiteSpace(value)) && (value.Length > 32))
                {
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                    if (!IgnoreLoadException)
                    {
                        System.ComponentModel.DataAnnotations.ValidationException x = new System.ComponentModel.DataAnnotations.ValidationException((string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", GetType().Name, methodName)));
                        throw x;
                    }
                }

                

                if ((!LoadingFromPIF))
                {
                    ChangedPointIndexNameTextSecondLanguage = true;
                }

                m_PointIndexNameTextSecondLanguage = (value);
            }
        }

        #region IPIFConfigurable



        /// <summary>
		/// XPathGetter returns the value to write to the PIF at this
		/// propertyName and propertyIndex.
		/// </summary>
		public virtual System.String XPathGetter(System.String propertyName, int propertyIndex)
        {
            // Starting from an empty string means a name that matches no case returns "" rather
            // than null.
            System.String retVal = string.Empty;
            // Lower-casing makes the match case-insensitive, so "PointIndexNameTextFirstLanguage"
            // and "pointindexnametextfirstlanguage" reach the same case; a null name throws here
            // before any lookup.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "pointindexnametextfirstlanguage":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointIndexNameTextFirstLanguage);
                        break;
                    }
                		
                case "pointindexnametextsecondlanguage":
                    {                    
                        retVal = PIFStringConverter.ToString(this.PointIndexNameTextSecondLanguage);
                        break;
                    }
                						
                // Any other name leaves retVal empty.
                default:
                    {                    
                        break;
                    }
            }

            return retVal;
        }

        /// <summary>
		/// XPathSetter sets the value from the PIF into the BaseItem.
		/// </summary>
		public virtual void XPathSetter(System.String propertyName, int propertyIndex, System.String value)
        {
            // Names are matched case-insensitively, the same way as in XPathGetter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                
                case "pointindexnametextfirstlanguage":
                    // The PIF string and the current text go to FromString, and the result is cast
                    // back to string. Assigning through the property rather than the field applies
                    // the 32-character rule and the LoadingFromPIF flag logic to loaded text.
                    PointIndexNameTextFirstLanguage = (System.String)PIFStringConverter.FromString(value, this.PointIndexNameTextFirstLanguage);
                    break;
                case "pointindexnametextsecondlanguage":
                    PointIndexNameTextSecondLanguage = (System.String)PIFStringConverter.FromString(value, this.PointIndexNameTextSecondLanguage);
                    break;
                // Unknown names change nothing and are neither logged nor thrown.
                default:
                    break;
            }
        }
        #endregion IPIFConfigurable

    }
}
