/*
 * Holds a door description capped at 72 characters and records whether it was set outside a PIF
 * load. XPathGetter and XPathSetter read and write it by a case-insensitive property name through
 * converter, and XPathSetter goes through the DoorDescription setter, so the length check and
 * change tracking apply to those writes too.
 */
using System;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1BPanel.Items
{
    public class DoorDescItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public bool ChangedDoorDescription { get; set; }

        public DoorDescItem()
        {
            this.ChangedDoorDescription = false;
        }
        private string m_DoorDescription;
        public string DoorDescription
        {
            get { return m_DoorDescription; }
            set
            {
                string input = value;
                // Only non-blank values over 72 characters are checked: 73 letters trigger it,
                // while 72 letters, null or an all-space string pass.
                if (!string.IsNullOrWhiteSpace(input) && input.Length > 72)
                {
                    // Inside this setter the reflected name is "set_DoorDescription"; dropping the
                    // four-character prefix gives "DoorDescription" for the message.
                    string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 72 characters : ", this.GetType().Name, propName));
                    // With IgnoreLoadException true the over-long value is only logged, and it is
                    // still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 72 characters : ", this.GetType().Name, propName));
                    }
                }

                //Establish that the changed property belongs to loader and not property value.
                if (!LoadingFromPIF)
                {
                    // The flag is never cleared here and is set even when the new value equals the
                    // old one.
                    this.ChangedDoorDescription = true; //track change;
                }

                m_DoorDescription = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            // A null propertyName throws here.
            propertyName = propertyName.ToLower();

            if (propertyName == "doordescription")
            {
                result = converter.ToString(this.DoorDescription);
            }

            // Unrecognised names yield an empty string.
            return result;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            if (propertyName == "doordescription")
            {
                // Unrecognised names are ignored without error.
                DoorDescription = (string)converter.FromString(value, this.DoorDescription);
            }
        }
    }
}
