using System;
using System.Reflection;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// A user name text in the first language, limited to 32 characters.
	/// </summary>
	public class UserNamesItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedUserTextFirstLanguage { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the UserNamesItem class.
		/// </summary>
		public UserNamesItem()
		{
			//Initializes the Changed Flag.
			this.ChangedUserTextFirstLanguage = false;

		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'user text first language'.
		/// </summary>
		private string m_UserTextFirstLanguage;
		[Description("User Text First Language: ")]
		public string UserTextFirstLanguage //10DC
		{
			get
			{
				return m_UserTextFirstLanguage;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				string locationValue = value;

				// Null and whitespace-only values skip the check. For example, 33 non-blank
				// characters are rejected.
				if (!String.IsNullOrWhiteSpace(locationValue) && locationValue.Length > 32)
				{
					string propertyNameException = MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propertyNameException) && propertyNameException.StartsWith("set_"))
					{
						propertyNameException = propertyNameException.Substring(4);
					}

					m_RPSLog.Info(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));

					// When IgnoreLoadException is set, the over-long text is logged and still
					// stored.
					if (!this.IgnoreLoadException)
					{
						throw new ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, propertyNameException));
					}
				}

				// Loading from the PIF leaves the change flag clear, so that only edits are
				// recorded.
				if (!this.LoadingFromPIF)
				{
					this.ChangedUserTextFirstLanguage = true;
				}

				m_UserTextFirstLanguage = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			if (propertyName == "usertextfirstlanguage") //Public property UserTextFirstLanguage
			{
				tempValue = converter.ToString(this.UserTextFirstLanguage);
			}

			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			if (propertyName == "usertextfirstlanguage") //Public property UserTextFirstLanguage
			{
				// The value goes through the property setter, so the length check and change flag
				// apply here as well.
				this.UserTextFirstLanguage = (string)converter.FromString(value, this.UserTextFirstLanguage);
			}
		}

	}
}
