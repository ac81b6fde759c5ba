/*
 * Holds one user's name as a single text field. The field has a 32-character limit and a changed
 * flag, and can also be read or written by its lowercase property name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<UserNamesItem>))]
    public class UserNamesItem : BaseSubItem
    {
        string m_UserTextFirstLanguage;
        public bool ChangedUserTextFirstLanguage { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public UserNamesItem()
        {
            ChangedUserTextFirstLanguage = false;

        }
        
		[Description("User Text First Language: ")]
		public string UserTextFirstLanguage
		{
			get { return m_UserTextFirstLanguage; }
			// Null or whitespace-only values skip the length check. Over 32 characters logs, then
			// throws ValidationException unless IgnoreLoadException is true, in which case the
			// long value is kept.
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
				// The changed flag is set only outside loading, and any assignment counts, even
				// one that stores the same text.
				if (!LoadingFromPIF) {
					this.ChangedUserTextFirstLanguage = true;
				}
				this.m_UserTextFirstLanguage = value;
			}
		}

        /// <summary>
        /// The single field is not an array, so propertyIndex is ignored. Names other than
        /// "usertextfirstlanguage" return string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertextfirstlanguage":
					value = converter.ToString(this.UserTextFirstLanguage);

                    break;
            }

            return value;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertextfirstlanguage":
					// Writing through the property rather than the field applies the same length
					// check and change tracking as a direct assignment.
					this.UserTextFirstLanguage = (string)converter.FromString(value, this.UserTextFirstLanguage);

                    break;
            }
        }
    }
}
