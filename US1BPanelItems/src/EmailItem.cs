/*
 * Holds one email server configuration as a panel sub-item: server name, port, username, password
 * and security mode. Each property setter checks its value, logs an Info message on a violation,
 * and throws a ValidationException unless the base class's IgnoreLoadException is set, in which
 * case the value is still stored. Unless LoadingFromPIF is set, each setter also raises that
 * property's Changed flag, so values read from a PIF are not reported as user edits. XPathGetter
 * and XPathSetter reach the same properties by case-insensitive name, converting through the base
 * class's converter.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
	/// <summary>
	/// Email
	/// </summary>
	public class EmailItem : BaseSubItem
	{
		/// <summary>
		/// Byte-backed security mode; with no explicit values, Basic is 0, Authenticate 1 and
		/// Encrypted 2, and each member carries a Description attribute with its display text.
		/// </summary>
		public enum SecurityOptionsEnum : byte
		{
			[Description("Basic")]
			Basic,
			[Description("Authenticate")]
			Authenticate,
			[Description("Encrypted")]
			Encrypted
		}

		#region Member Field
		/// <summary>
        /// MailServerName
		/// </summary>
        private string m_MailServerName;

		/// <summary>
        /// MailServerPortNumber
		/// </summary>
        private int m_MailServerPortNumber;

		/// <summary>
        /// Username
		/// </summary>
        private string m_Username;

		/// <summary>
        /// Password
		/// </summary>
        private string m_Password;

		/// <summary>
        /// SecurityOptions
		/// </summary>
        private SecurityOptionsEnum m_SecurityOptions;


        #endregion

        #region PIF Field Changed Flag

        /// <summary>
        /// Changed MailServerName
        /// </summary>
        public Boolean ChangedMailServerName { get; set; }

        /// <summary>
        /// Changed MailServerPortNumber
        /// </summary>
        public Boolean ChangedMailServerPortNumber { get; set; }

        /// <summary>
        /// Changed Username
        /// </summary>
        public Boolean ChangedUsername { get; set; }

        /// <summary>
        /// Changed Password
        /// </summary>
        public Boolean ChangedPassword { get; set; }

        /// <summary>
        /// Changed SecurityOptions
        /// </summary>
        public Boolean ChangedSecurityOptions { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public EmailItem()
            : base()
		{
            // A new item starts with every Changed flag cleared, so only later property sets
            // outside PIF loading mark a field as changed.
            ChangedMailServerName = false;
            ChangedMailServerPortNumber = false;
            ChangedUsername = false;
            ChangedPassword = false;
            ChangedSecurityOptions = false;
        }

        #endregion

		#region Log

        /// <summary>
        /// Shared log singleton used by all setters to record validation failures before any
        /// exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

		#region Public Properties

		/// <summary>
        /// The MailServerName property 
		/// </summary>
		[Description("Mail Server Name: ")]
		public string MailServerName
		{
			get
			{
				return this.m_MailServerName;
			}
			set
			{
                //Length domain check
                string temp = value;
                // Null, empty or whitespace-only names skip the check entirely; a 257-character
                // name fails it, while exactly 256 passes.
                if (!string.IsNullOrWhiteSpace(temp) && temp.Length > 256)
                {

                    // Inside the setter the reflected method name is "set_MailServerName", so
                    // stripping the four-character prefix leaves "MailServerName" for the message.
                    string PropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(PropertyName) && PropertyName.StartsWith("set_"))
                    {
                        PropertyName = PropertyName.Substring(4);
                    }

                    this.m_RPSLog.Info(
                        string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
                                        GetType().Name, PropertyName));

                    // When load exceptions are ignored, execution falls through and the over-long
                    // value is still stored below.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
                                          GetType().Name, PropertyName));
                    }
                }

                // The flag is raised on every set outside PIF loading, even when the new value
                // equals the old one.
                if (!LoadingFromPIF)
                {
                    ChangedMailServerName = true;
                }
                this.m_MailServerName = value;
            }
		}

		/// <summary>
        /// The MailServerPortNumber property 
		/// </summary>
		[Description("Mail Server Port Number: ")]
        public int MailServerPortNumber
		{
			get
			{
				return this.m_MailServerPortNumber;
			}
			set
			{
				// The pattern string is interpreted by PIFValidator; the log and exception text
				// give 1-65535 as the valid range, so a value such as 0 or 70000 would take the
				// failure path.
				PIFValidator validator = new PIFValidator();

                if (!(validator.Validate(@"Rg{[1-65535]}", value)))
				{
					string PropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace (PropertyName) && PropertyName.StartsWith("set_"))
					{
						PropertyName = PropertyName.Substring(4);
					}

					// Unlike the string setters, this message includes the rejected value itself.
					this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, PropertyName, value.ToString()));

					// As with the other setters, an out-of-range port is kept when load exceptions
					// are ignored.
					if (!IgnoreLoadException)
					{
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-65535.", GetType().Name, PropertyName, value.ToString()));
					}
				}
				if (!LoadingFromPIF)
                {
                    ChangedMailServerPortNumber = true;
                }
                this.m_MailServerPortNumber = value;
            }
		}

		/// <summary>
        /// The Username property 
		/// </summary>
		[Description("Username: ")]
		public string Username
		{
			get
			{
				return this.m_Username;
			}
			set
			{
                //Length domain check
                string temp = value;
                // Same length rule as MailServerName: whitespace-only or null names bypass the
                // 256-character limit.
                if (!string.IsNullOrWhiteSpace(temp) && temp.Length > 256)
                {

                    string PropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(PropertyName) && PropertyName.StartsWith("set_"))
                    {
                        PropertyName = PropertyName.Substring(4);
                    }

                    this.m_RPSLog.Info(
                        string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
                                        GetType().Name, PropertyName));

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format("Input length exception. {0}.{1} length must not exceed 256 characters : ",
                                          GetType().Name, PropertyName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedUsername = true;
                }
                this.m_Username = value;
            }
		}

		/// <summary>
        /// The Password property 
		/// </summary>
		[Description("Password: ")]
		public string Password
		{
			get
			{
				return this.m_Password;
			}
			set
			{
                //Length domain check
                string temp = value;
                // Password uses a tighter 50-character limit; 51 characters fails, 50 passes, and
                // the message omits the value.
                if (!string.IsNullOrWhiteSpace(temp) && temp.Length > 50)
                {

                    string PropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    if (!string.IsNullOrWhiteSpace(PropertyName) && PropertyName.StartsWith("set_"))
                    {
                        PropertyName = PropertyName.Substring(4);
                    }

                    this.m_RPSLog.Info(
                        string.Format("Input length exception. {0}.{1} length must not exceed 50 characters : ",
                                        GetType().Name, PropertyName));

                    // With IgnoreLoadException set, a password longer than 50 characters is stored
                    // unchanged.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(
                            string.Format("Input length exception. {0}.{1} length must not exceed 50 characters : ",
                                          GetType().Name, PropertyName));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedPassword = true;
                }
                this.m_Password = value;
            }
		}

		/// <summary>
        /// The SecurityOptions property 
		/// </summary>
		[Description("Security Options: ")]
        public SecurityOptionsEnum SecurityOptions
		{
			get
			{
				return this.m_SecurityOptions;
			}
			// No range check here; any value of the enum type, including an unnamed byte cast to
			// it, is accepted and flagged as changed outside PIF loading.
			set
			{
                if (!LoadingFromPIF)
                {
                    ChangedSecurityOptions = true;
                }
                this.m_SecurityOptions = value;
            }
		}


		#endregion

		#region Xpath Getter and Setter

        /// <summary>
        /// Returns the named property's value as text via the converter; propertyName must not be
        /// null because it is lowercased first, and names that match no case yield an empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;
            // Lowercasing makes "MailServerName", "mailservername" and "MAILSERVERNAME" all select
            // the same case.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "mailservername":
                    result = this.converter.ToString(this.MailServerName);
                    break;
                case "mailserverportnumber":
                    result = this.converter.ToString(this.MailServerPortNumber);
                    break;
                case "username":
                    result = this.converter.ToString(this.Username);
                    break;
                case "password":
                    result = this.converter.ToString(this.Password);
                    break;
                case "securityoptions":
                    result = this.converter.ToString(this.SecurityOptions);
                    break;
            }
            return (result);
        }

        /// <summary>
        /// Parses a text value into the named property; unknown names leave the item untouched.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "mailservername":
                    // The current value is passed to FromString along with the text, and the
                    // result is cast back to the property's type, so a result of another type
                    // would raise an InvalidCastException here.
                    this.MailServerName = (string)this.converter.FromString(value, this.MailServerName);
                    break;
                case "mailserverportnumber":
                    // Assigning through the property rather than the field means the range check,
                    // logging, possible exception and Changed flag all apply to XPath writes too.
                    this.MailServerPortNumber = (int)this.converter.FromString(value, this.MailServerPortNumber);
                    break;
                case "username":
                    this.Username = (string)this.converter.FromString(value, this.Username);
                    break;
                case "password":
                    this.Password = (string)this.converter.FromString(value, this.Password);
                    break;
                case "securityoptions":
                    this.SecurityOptions = (SecurityOptionsEnum)this.converter.FromString(value, this.SecurityOptions);
                    break;
            }
        }



		#endregion
    }
}
