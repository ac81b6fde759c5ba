namespace US1APanel.Items
{
    using System.ComponentModel;
    using System.Reflection;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;
    using BasePanel.PIF;

    /// <summary>
    /// A subitem class that represents the <Item></Item> tag with an attribute name=DoorNameItem.
    /// </summary>
    public class DoorNameItem : BaseSubItem
    {
        /// <summary>
        /// A flag used to remember if the DoorNameTextFirstLanguage property has been set since initial construction.
        /// </summary>
        public bool ChangedDoorNameTextFirstLanguage { get; set; }

        /// <summary>
        /// A flag used to remember if the DoorNameTextSecondLanguage property has been set since initial construction.
        /// </summary>
        public bool ChangedDoorNameTextSecondLanguage { get; set; }

        /// <summary>
        /// Backing member for public property DoorNameTextFirstLanguage.
        /// </summary>
        private string m_DoorNameTextFirstLanguage;

        /// <summary>
        /// Backing member for public property DoorNameTextSecondLanguage.
        /// </summary>
        private string m_DoorNameTextSecondLanguage;

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor for DoorNameItem.
        /// </summary>
        public DoorNameItem()
        {
            // Construction does not count as a user change; only later assignments made outside a
            // PIF load raise these flags.
            ChangedDoorNameTextFirstLanguage = false;
            ChangedDoorNameTextSecondLanguage = false;
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Door Name Text First Language : ")]
        public string DoorNameTextFirstLanguage
        {
            get
            {
                return m_DoorNameTextFirstLanguage;
            }

            set
            {
                // Use the actual property value being set, rather than the backing member variable.
                string s = value;
        
                // Null, empty or whitespace-only text skips the length check and is stored as
                // given, so a blank name is always accepted.
                if (!string.IsNullOrWhiteSpace(s))
                {
                    // The limit counts UTF-16 chars: a 32-character name passes and a 33-character
                    // name fails.
                    if (s.Length > 32)
                    {
                        // Inside this setter the method name is "set_DoorNameTextFirstLanguage";
                        // dropping the four-character "set_" prefix leaves
                        // "DoorNameTextFirstLanguage" for the message.
                        string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                        {
                            property = property.Substring(4);
                        }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name,
                               property));
                        // When IgnoreLoadException is set, the oversized value is only logged and
                        // is still stored below.
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name,
                                property));
                        } 
                    }
                }                

                // Values applied during a PIF load do not mark the item as changed. Any other
                // assignment raises the flag, even one that repeats the current value, and nothing
                // here ever clears it.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorNameTextFirstLanguage = true;
                }

                // Reached only when validation passed or was ignored; a thrown exception leaves
                // both the stored value and the flag untouched.
                m_DoorNameTextFirstLanguage = value;
            }
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Door Name Text Second Language: ")]
        public string DoorNameTextSecondLanguage
        {
            get
            {
                return m_DoorNameTextSecondLanguage;
            }

            set
            {
                // Use the actual property value being set, rather than the backing member variable.
                string s = value;
               
                // Same rules as the first-language name: blank text skips the check, and over 32
                // characters is logged and throws unless load exceptions are ignored.
                if (!string.IsNullOrWhiteSpace(s))
                {
                    if (s.Length > 32)
                    {
                        string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                        {
                            property = property.Substring(4);
                        }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name,
                               property));
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name,
                                property));
                        }                        
                    }
                }                

                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorNameTextSecondLanguage = true;
                }

                m_DoorNameTextSecondLanguage = value;
            }
        }

        /// <summary>
        /// Gets the value of a named property for use with an XPath statement.
        /// </summary>
        /// <returns>the property converted to a string for the XPath statement</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string xPathValue = string.Empty;
            
            // Convert the property name to lower case to simplify string comparisons
            propertyName = propertyName.ToLower();
            
            // Names match case-insensitively, so "DoorNameTextFirstLanguage" and
            // "doornametextfirstlanguage" both reach the first case. A null name throws at ToLower
            // before this point.
            switch (propertyName)
            {
                case "doornametextfirstlanguage": 
                    xPathValue = PIFStringConverter.ToString(this.DoorNameTextFirstLanguage); 
                    break;

                case "doornametextsecondlanguage": 
                    xPathValue = PIFStringConverter.ToString(this.DoorNameTextSecondLanguage); 
                    break;

                // An unknown name returns an empty string rather than failing.
                default: 
                    break;
            }

            return xPathValue;
        }

        /// <summary>
        /// Sets the value of a named property for use with an XPath statement.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Convert the property name to lower case to simplify string comparisons
            propertyName = propertyName.ToLower();
            
            switch (propertyName)
            {
                case "doornametextfirstlanguage": 
                    // Assigning through the property rather than the field runs the length check
                    // and marks the change unless a PIF load is in progress. The result is cast to
                    // string, so the converter must return a string or null here.
                    this.DoorNameTextFirstLanguage = (string)PIFStringConverter.FromString(value, this.DoorNameTextFirstLanguage); 
                    break;

                case "doornametextsecondlanguage": 
                    this.DoorNameTextSecondLanguage = (string)PIFStringConverter.FromString(value, this.DoorNameTextSecondLanguage); 
                    break;

                // An unknown name is ignored and nothing is changed.
                default: 
                    break;
            }
        }
   }
}
