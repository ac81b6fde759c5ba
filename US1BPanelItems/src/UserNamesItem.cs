/*
 * Holds one user-name entry with a single text property capped at 32 characters, read and written
 * by lowercase property name through XPathGetter and XPathSetter. The setter logs an over-long
 * value and throws ValidationException unless IgnoreLoadException is set, and marks the entry as
 * changed only when LoadingFromPIF is false.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;

namespace US1BPanel.Items
{
    public class UserNamesItem : BaseSubItem
    {
        public UserNamesItem()
        {
            // Starts false; only the setter sets it to true, and nothing here clears it.
            ChangedUserTextFirstLanguage = false;
        }

        public Boolean ChangedUserTextFirstLanguage { get; set; }
        readonly RPSLog m_RPSLog = RPSLog.LogSingleton;

        private string m_UserTextFirstLanguage;
        [Description("User Text First Language: ")]
        public string UserTextFirstLanguage
        {
            get { return m_UserTextFirstLanguage; }
            set
            {
                string currentValue = value;

                if (!String.IsNullOrWhiteSpace(currentValue))
                {
                    // Example: a 33-character value is logged and, with IgnoreLoadException false,
                    // rejected before the flag or the field changes; with it true, all 33
                    // characters are stored. Null or whitespace skips this check.
                    if (currentValue.Length > 32 )
                    {
                        String methodName = MethodBase.GetCurrentMethod().Name;

                        if (!String.IsNullOrWhiteSpace(methodName))
                        {
                            // Inside a property setter the method name is
                            // set_UserTextFirstLanguage, so stripping the four-character prefix
                            // leaves UserTextFirstLanguage for the message.
                            if (methodName.StartsWith("set_"))
                            {
                                methodName = methodName.Substring(4);
                            }
                        }

                        
                        m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));

                        if (!this.IgnoreLoadException)
                        {
                            throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                        }
                    }
                }

                // if we are loading data from the PIF file don't set these flags.
                if (!this.LoadingFromPIF)
                {
                    ChangedUserTextFirstLanguage =  true;
                }
                
                m_UserTextFirstLanguage = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            var returnValue = String.Empty;
            propertyName = propertyName.ToLower();

            // Only this property name is recognised; propertyIndex is unused and any other name
            // returns String.Empty.
            if (propertyName == "usertextfirstlanguage")
            {
                returnValue = converter.ToString((UserTextFirstLanguage));
            }
            return returnValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            if (propertyName == "usertextfirstlanguage")
            {
                UserTextFirstLanguage =(string) converter.FromString(value, UserTextFirstLanguage);
            }
        }
    }
}
