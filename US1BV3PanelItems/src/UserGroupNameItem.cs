using System;
using System.Reflection;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// User group name text in two languages. Each text is limited to 32 characters.
	/// </summary>
	public class UserGroupNameItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedUserGroupNameTextFirstLanguage { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedUserGroupNameTextSecondLanguage { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the UserGroupNameItem class.
		/// </summary>
		public UserGroupNameItem()
		{
			//Initializes the Changed Flag.
			this.ChangedUserGroupNameTextFirstLanguage = false;

			//Initializes the Changed Flag.
			this.ChangedUserGroupNameTextSecondLanguage = false;
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'user group name text first language'.
		/// </summary>
		private string m_UserGroupNameTextFirstLanguage;
		[Description("User Group Name Text First Language : ")]
		public string UserGroupNameTextFirstLanguage //10DC
		{
			get
			{
				return m_UserGroupNameTextFirstLanguage;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				string locationValue = value;

				// Null or whitespace-only values skip the check. For example, 40 spaces are
				// accepted, while 33 letters are rejected.
				if (!String.IsNullOrWhiteSpace(locationValue) && locationValue.Length > 32)
				{
					// Inside the setter this name is "set_UserGroupNameTextFirstLanguage", and the
					// "set_" prefix is removed so the log and exception show the property name.
					string propertyNameException = MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyNameException) && propertyNameException.StartsWith("set_"))
					{
						propertyNameException = propertyNameException.Substring(4);
					}

					m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));

					// When IgnoreLoadException is set, an over-long value is logged and then
					// stored anyway, untrimmed.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));
					}
				}

				// Values assigned while loading from the PIF do not mark the property changed, so
				// only later edits set the flag.
				if (!this.LoadingFromPIF)
				{
					this.ChangedUserGroupNameTextFirstLanguage = true;
				}

				m_UserGroupNameTextFirstLanguage = value;
			}
		}

		/// <summary>
		/// Contains the value of 'user group name text second language'.
		/// </summary>
		private string m_UserGroupNameTextSecondLanguage;
		[Description("User Group Name Text Second Language: ")]
		public string UserGroupNameTextSecondLanguage //10DC
		{
			get
			{
				return m_UserGroupNameTextSecondLanguage;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				string locationValue = value;

				// Same 32-character rule as the first language. Null and whitespace are exempt.
				if (!String.IsNullOrWhiteSpace(locationValue) && locationValue.Length > 32)
				{
					string propertyNameException = MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyNameException) && propertyNameException.StartsWith("set_"))
					{
						propertyNameException = propertyNameException.Substring(4);
					}

					m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));

					// When IgnoreLoadException is set, the over-long text is kept as it is after
					// logging.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));
					}
				}

				if (!this.LoadingFromPIF)
				{
					this.ChangedUserGroupNameTextSecondLanguage = true;
				}

				m_UserGroupNameTextSecondLanguage = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			
			switch (propertyName)
			{
				case "usergroupnametextfirstlanguage":
					// propertyIndex is unused, because neither property is an array.
					tempValue = converter.ToString(this.UserGroupNameTextFirstLanguage);
					break;

				case "usergroupnametextsecondlanguage":
					tempValue = converter.ToString(this.UserGroupNameTextSecondLanguage);
					break;

			}
			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			
			switch (propertyName)
			{
				case "usergroupnametextfirstlanguage":
					// The current value is passed to converter.FromString with the input string,
					// and the result is cast to string. Assigning through the property runs the
					// length check and the change flag.
					this.UserGroupNameTextFirstLanguage = (string)converter.FromString(value, this.UserGroupNameTextFirstLanguage);
					break;

				case "usergroupnametextsecondlanguage":
					this.UserGroupNameTextSecondLanguage = (string)converter.FromString(value, this.UserGroupNameTextSecondLanguage);
					break;

			}
		}

	}
}
