/*
 * Holds a user group's name in two text fields. Each setter enforces a 32-character limit and
 * marks the field as changed unless LoadingFromPIF is set. XPathGetter and XPathSetter map
 * lowercase property names onto these two properties, so text read or written by name goes through
 * the same checks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<UserGroupNameItem>))]
    public class UserGroupNameItem : BaseSubItem
    {
        string m_UserGroupNameTextFirstLanguage;
        public bool ChangedUserGroupNameTextFirstLanguage { get; set; }
        string m_UserGroupNameTextSecondLanguage;
        public bool ChangedUserGroupNameTextSecondLanguage { get; set; }
        /// <summary>
        /// Taken from the shared log singleton, so every item writes to the same log.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public UserGroupNameItem()
        {
            ChangedUserGroupNameTextFirstLanguage = false;
            ChangedUserGroupNameTextSecondLanguage = false;

        }
        
		[Description("User Group Name Text First Language : ")]
		public string UserGroupNameTextFirstLanguage
		{
			get { return m_UserGroupNameTextFirstLanguage; }
			// Null, empty and whitespace-only values skip the length check and are stored as
			// given. Exactly 32 characters passes, and 33 or more is rejected. When
			// IgnoreLoadException is true, the over-long value is logged but still stored.
			set
			{
		        if (!String.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        // The runtime name of this accessor is
                        // "set_UserGroupNameTextFirstLanguage", and stripping the four-character
                        // "set_" prefix leaves the property name for the message. GetType().Name
                        // gives the runtime class, so a subclass's name would appear in the
                        // message.
                        string methodName = MethodInfo.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                            if (methodName.StartsWith("set_"))
                                methodName = methodName.Substring(4);

                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                        }
                    }
                }
				// While loading, the value is stored without being marked changed. Storing an
				// identical value outside loading still marks it changed, because nothing compares
				// old and new.
				if (!LoadingFromPIF) {
					this.ChangedUserGroupNameTextFirstLanguage = true;
				}
				this.m_UserGroupNameTextFirstLanguage = value;
			}
		}
		[Description("User Group Name Text Second Language: ")]
		public string UserGroupNameTextSecondLanguage
		{
			get { return m_UserGroupNameTextSecondLanguage; }
			set
			{
		        if (!String.IsNullOrWhiteSpace(value))
                {
                    if (value.Length > 32)
                    {
                        string methodName = MethodInfo.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(methodName))
                            if (methodName.StartsWith("set_"))
                                methodName = methodName.Substring(4);

                        m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException("Input length exception. " + this.GetType().Name + "." + methodName + " length must not exceed 32 characters : ");
                        }
                    }
                }
				if (!LoadingFromPIF) {
					this.ChangedUserGroupNameTextSecondLanguage = true;
				}
				this.m_UserGroupNameTextSecondLanguage = value;
			}
		}

        /// <summary>
        /// propertyIndex is not used because neither field is an array. An unknown name returns
        /// string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usergroupnametextfirstlanguage":
					value = converter.ToString(this.UserGroupNameTextFirstLanguage);

                    break;
                case "usergroupnametextsecondlanguage":
					value = converter.ToString(this.UserGroupNameTextSecondLanguage);

                    break;
            }

            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usergroupnametextfirstlanguage":
					// The converted result goes back through the property setter rather than the
					// field, so the 32-character check and the change flag apply to writes by name
					// too. If the converter returns something other than a string, the cast throws
					// InvalidCastException.
					this.UserGroupNameTextFirstLanguage = (string)converter.FromString(value, this.UserGroupNameTextFirstLanguage);

                    break;
                case "usergroupnametextsecondlanguage":
					this.UserGroupNameTextSecondLanguage = (string)converter.FromString(value, this.UserGroupNameTextSecondLanguage);

                    break;
            }
        }
    }
}
