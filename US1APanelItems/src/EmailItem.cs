namespace US1APanel.Items
{
    using System.ComponentModel;
    using System.Reflection;
    using System.ComponentModel.DataAnnotations;
    using BasePanel;
    using BasePanel.Log;
    using BasePanel.Utils;
    using BasePanel.PIF;

    /// <summary>
    /// A subitem class that represents the <Item></Item> tag with an attribute name=EmailItem.
    /// </summary>
    public class EmailItem : BaseSubItem
    {
        /// <summary>
        /// A flag used to remember if the MailServerName property has been set since initial construction.
        /// </summary>
        public bool ChangedMailServerName { get; set; }

        /// <summary>
        /// A flag used to remember if the MailServerPortNumber property has been set since initial construction.
        /// </summary>
        public bool ChangedMailServerPortNumber { get; set; }

        /// <summary>
        /// A flag used to remember if the Username property has been set since initial construction.
        /// </summary>
        public bool ChangedUsername { get; set; }

        /// <summary>
        /// A flag used to remember if the Password property has been set since initial construction.
        /// </summary>
        public bool ChangedPassword { get; set; }

        /// <summary>
        /// A flag used to remember if the SecurityOptions property has been set since initial construction.
        /// </summary>
        public bool ChangedSecurityOptions { get; set; }

        /// <summary>
        /// Backing member for public property MailServerName.
        /// </summary>
        private string m_MailServerName;

        /// <summary>
        /// Backing member for public property MailServerPortNumber.
        /// </summary>
        private int m_MailServerPortNumber;

        /// <summary>
        /// Backing member for public property Username.
        /// </summary>
        private string m_Username;

        /// <summary>
        /// Backing member for public property Password.
        /// </summary>
        private string m_Password;

        /// <summary>
        /// Backing member for public property SecurityOptions.
        /// </summary>
        private byte m_SecurityOptions;

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor for EmailItem.
        /// </summary>
        public EmailItem()
        {
            // Construction does not count as a user change; each flag is raised only by its own
            // setter.
            ChangedMailServerName = false;
            ChangedMailServerPortNumber = false;
            ChangedUsername = false;
            ChangedPassword = false;
            ChangedSecurityOptions = false;
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Mail Server Name: ")]
        public string MailServerName
        {
            get
            {
                return m_MailServerName;
            }

            set
            {
                // Use the actual property value being set, rather than the backing member variable.
                string s = value;
        
                // A null, empty or whitespace-only server name skips the length check and is
                // stored as given.
                if (!string.IsNullOrWhiteSpace(s))
                {
                    // The limit counts UTF-16 chars: 256 passes and 257 fails.
                    if (s.Length > 256)
                    {
                        // Inside this setter the method name is "set_MailServerName"; dropping the
                        // "set_" prefix leaves "MailServerName" for the message.
                        string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                        {
                            property = property.Substring(4);
                        }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name,
                               property));
                        // When IgnoreLoadException is set, the oversized value is still stored
                        // below and the log entry is the only trace.
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name,
                                property));
                        }                        
                    }
                }                

                // Values applied during a PIF load do not mark the item as changed. Any other
                // assignment raises the flag, even one that repeats the current value.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMailServerName = true;
                }

                // Reached only when validation passed or was ignored; a thrown exception leaves
                // both the value and the flag unchanged.
                m_MailServerName = value;
            }
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Mail Server Port Number: ")]
        public int MailServerPortNumber
        {
            get
            {
                return m_MailServerPortNumber;
            }

            set
            {
                // Accepted ports are 1 through 65535 inclusive, so 0, negatives and 65536 are
                // rejected. The field starts at 0, so a new item reports 0 until a port is
                // assigned.
                if (!PIFValidator.Validate("Rg{[1-65535]}", value))
                {                
                    string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                    {
                       property = property.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name,
                               property, value.ToString()));
                    // When load exceptions are ignored, the out-of-range port is kept and only
                    // logged.
                    if (!this.IgnoreLoadException)
                    {
                       throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", this.GetType().Name,
                                property, value.ToString()));
                    }
                }                                    

                if (!this.LoadingFromPIF)
                {
                    this.ChangedMailServerPortNumber = true;
                }

                m_MailServerPortNumber = value;
            }
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Username: ")]
        public string Username
        {
            get
            {
                return m_Username;
            }

            set
            {
                // Use the actual property value being set, rather than the backing member variable.
                string s = value;
        
                // Same rules as the server name: blank text is accepted, and over 256 characters
                // is logged and throws unless load exceptions are ignored.
                if (!string.IsNullOrWhiteSpace(s))
                {
                    if (s.Length > 256)
                    {
                        string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                        {
                            property = property.Substring(4);
                        }

                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name,
                               property));
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ", this.GetType().Name,
                                property));
                        }                        
                    }
                }                

                if (!this.LoadingFromPIF)
                {
                    this.ChangedUsername = true;
                }

                m_Username = value;
            }
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Password: ")]
        public string Password
        {
            get
            {
                return m_Password;
            }

            set
            {
                // Use the actual property value being set, rather than the backing member variable.
                string s = value;
        
                if (!string.IsNullOrWhiteSpace(s))
                {
                    // The password limit is lower than the other text fields: 50 passes and 51
                    // fails. A null or blank password is accepted.
                    if (s.Length > 50)
                    {
                        string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                        {
                            property = property.Substring(4);
                        }

                        // Unlike the range messages, the length messages name only the property
                        // and never include the value itself.
                        m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 50 characters : ", this.GetType().Name,
                               property));
                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 50 characters : ", this.GetType().Name,
                                property));
                        }                        
                    }
                }                

                if (!this.LoadingFromPIF)
                {
                    this.ChangedPassword = true;
                }

                m_Password = value;
            }
        }

        /// <summary>
        /// This is a PIF configuration item to be saved to PIFPanelConfiguration.xml
        /// </summary>
        [Description("Security Options: ")]
        public byte SecurityOptions
        {
            get
            {
                return m_SecurityOptions;
            }

            set
            {
                // Accepted values are 0, 1 and 2. Because the type is byte, negatives cannot
                // arrive here, so only 3 through 255 fail.
                if (!PIFValidator.Validate("Rg{[0-2]}", value))
                {                
                    string property = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(property) && property.StartsWith("set_"))
                    {
                       property = property.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name,
                               property, value.ToString()));
                    if (!this.IgnoreLoadException)
                    {
                       throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-2.", this.GetType().Name,
                                property, value.ToString()));
                    }
                }                                    

                if (!this.LoadingFromPIF)
                {
                    this.ChangedSecurityOptions = true;
                }

                m_SecurityOptions = value;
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
            
            // Names match case-insensitively, so "MailServerName" and "mailservername" reach the
            // same case. A null name throws at ToLower before this point.
            switch (propertyName)
            {
                case "mailservername": 
                    xPathValue = PIFStringConverter.ToString(this.MailServerName); 
                    break;

                case "mailserverportnumber": 
                    xPathValue = PIFStringConverter.ToString(this.MailServerPortNumber); 
                    break;

                case "username": 
                    xPathValue = PIFStringConverter.ToString(this.Username); 
                    break;

                case "password": 
                    xPathValue = PIFStringConverter.ToString(this.Password); 
                    break;

                case "securityoptions": 
                    xPathValue = PIFStringConverter.ToString(this.SecurityOptions); 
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
                case "mailservername": 
                    // Assigning through the property rather than the field runs validation and
                    // change tracking, just as a user edit would.
                    this.MailServerName = (string)PIFStringConverter.FromString(value, this.MailServerName); 
                    break;

                case "mailserverportnumber": 
                    // If the converter returns an object, this is an unboxing cast and needs a
                    // boxed int exactly; a boxed long or byte throws InvalidCastException. Range
                    // validation then runs in the setter.
                    this.MailServerPortNumber = (int)PIFStringConverter.FromString(value, this.MailServerPortNumber); 
                    break;

                case "username": 
                    this.Username = (string)PIFStringConverter.FromString(value, this.Username); 
                    break;

                case "password": 
                    this.Password = (string)PIFStringConverter.FromString(value, this.Password); 
                    break;

                case "securityoptions": 
                    // Likewise this needs a boxed byte; a boxed int holding 1 would fail the cast
                    // before the 0 to 2 check runs.
                    this.SecurityOptions = (byte)PIFStringConverter.FromString(value, this.SecurityOptions); 
                    break;

                // An unknown name is ignored and nothing is changed.
                default: 
                    break;
            }
        }
   }
}
