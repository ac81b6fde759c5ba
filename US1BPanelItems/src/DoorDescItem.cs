/*
 * Holds a door description string that can be read or written directly or by a case-insensitive
 * property name through XPathGetter and XPathSetter. The setter logs any value longer than 72
 * characters and throws a ValidationException unless IgnoreLoadException is set, in which case the
 * long value is still stored. Each assignment made while LoadingFromPIF is false sets
 * ChangedDoorDescription.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;

namespace US1BPanel.Items
{
    public class DoorDescItem : BaseSubItem
    {
        public bool ChangedDoorDescription { get; set; }
        
        public DoorDescItem()
        {
            ChangedDoorDescription = false;
        }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        private string m_DoorDescription;
        public string DoorDescription
        {
            get { return m_DoorDescription; }
            set
            {
                // Null or whitespace-only values skip the check at any length, so 80 spaces are
                // stored without a log entry or exception.
                if ((string.IsNullOrWhiteSpace(value) == false) && value.Length > 72)
                {
                    String propName = MethodBase.GetCurrentMethod().Name;
                    // The accessor runs as "set_DoorDescription", so dropping the first four
                    // characters leaves "DoorDescription" for the message.
                    if ((string.IsNullOrWhiteSpace(propName) == false) && propName.StartsWith("set_")) propName = propName.Substring(4);

                    m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 72 characters : ", this.GetType().Name, propName));
                    
                    if (this.IgnoreLoadException == false)
                    {
                        throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 72 characters : ", this.GetType().Name, propName));
                    }
                }
                
                // Values loaded from a PIF leave the flag as it was, so it only records other
                // assignments.
                if (!LoadingFromPIF) ChangedDoorDescription = true;
                m_DoorDescription = value;
            }
        }

        #region PIF members

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retValue = String.Empty;

            // Lowercasing makes "DoorDescription" and "DOORDESCRIPTION" match the case; a null
            // name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                #region "doordescription"
                case "doordescription":
                    retValue = PIFStringConverter.ToString(this.DoorDescription);
                    break;
                #endregion

                // Unrecognised names fall through and return String.Empty.
                default:
                    break;
            }

            return retValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                #region "doordescription"
                case "doordescription":
                    // The current description is passed along with the new text, and the result
                    // goes through the property setter, so the length rule and change flag apply.
                    this.DoorDescription = (string)PIFStringConverter.FromString(value, this.DoorDescription);
                    break;
                #endregion

                default:
                    break;
            }

        }

        #endregion
    }
}
