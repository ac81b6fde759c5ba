/*
 * Holds one short personal notification text behind a property that allows at most 24 characters,
 * logs longer input and may throw on it, and sets a change flag when written outside PIF loading.
 * XPathGetter and XPathSetter expose it under the lower-cased name "personalnotification" and send
 * writes through the same setter.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection; // for MethodBase.GetCurrentMethod().Name;
using System.ComponentModel.DataAnnotations; // for validation exception

using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;

namespace GV4Step4Panel.Items
{
    public class PersonalNotificationTextItem : BaseSubItem // start PersonalNotificationTextItem class 
    {
        // members
        private string m_PersonalNotification = null;

        // changed flag
        public bool ChangedPersonalNotification { get; set; }
        
        // local to this class for logging etc
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        // constructor
        public PersonalNotificationTextItem()
        {
            // assign defaults or unchanged
            ChangedPersonalNotification = false;
        }

        // Implementation of PersonalNotification
        [Description("Description only: ")]
        public string PersonalNotification
        {
            get
            {
                return m_PersonalNotification;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The limit is inclusive: 24 characters pass and 25 fail. Null, empty and
                // whitespace-only text passes at any length.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 24)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    // After "set_" is stripped, the entry reads
                    // "PersonalNotificationTextItem.PersonalNotification length must not exceed 24
                    // characters", and it is logged before any throw.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 24 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 24 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotification = true;
                
                // The text is stored only after the check, so a thrown exception leaves the
                // previous text and the flag unchanged.
                m_PersonalNotification = value;
            }
        }
   
        // XPathGetter and Setter
        public virtual string XPathGetter(String propertyName, int propertyIndex)
        {
            // Any name other than "personalnotification", in any letter case, returns this empty
            // string.
            string returnValue = string.Empty;
            propertyName = propertyName.ToLower(); // for case insensitivity
            switch (propertyName)
            {
                case ("personalnotification"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotification);
                        break;
                    }
            }
            return returnValue;
        }
        public virtual void XPathSetter(String propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower(); // for case insensitivity
            switch (propertyName)
            {
                case ("personalnotification"):
                    {
                        // Writes go through the setter, so the 24-character limit and the change
                        // flag also apply to PIF input.
                        PersonalNotification = (string)PIFStringConverter.FromString(value, PersonalNotification);
                        break;
                    }
            }
        }
    }
}
