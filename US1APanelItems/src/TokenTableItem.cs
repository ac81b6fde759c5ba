/*
 * Holds one token table entry: a user token byte array and a one-byte credential type, each with a
 * flag that records edits made outside PIF loading. The credential type setter checks its value
 * against a range pattern, logs any failure, and throws unless load exceptions are ignored.
 * XPathGetter and XPathSetter map a lowercased property name and an index onto these values as
 * strings, routing credential type writes through its setter.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1APanel.Items
{
	public class TokenTableItem : BaseSubItem
	{
		public bool ChangedUserToken { get; set; }
		public bool ChangedUserCredentialTypeReserved { get; set; }

		private byte[] m_UserToken;
		private byte m_UserCredentialTypeReserved;

		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		public TokenTableItem()
			: base()
		{
				ChangedUserToken = false;
				ChangedUserCredentialTypeReserved = false;
			// Assigning through the property runs the setter, so ChangedUserToken may become true
			// right after being cleared, depending on LoadingFromPIF.
			UserToken = new byte[25];
		}

		[Description("User Token - made up of site code card id. See 18.1a 18.1b 18.1c: ")]
		public byte[] UserToken
		{
			get 
			{
				return this.m_UserToken;
			}
			set 
			{
				// Only replacing the whole array is tracked; element writes such as the one in
				// XPathSetter leave ChangedUserToken unchanged.
				if (!this.LoadingFromPIF) { ChangedUserToken = true; }
				this.m_UserToken = value;
			}
		}
		[Description("User Credential Type Reserved: ")]
		public byte UserCredentialTypeReserved
		{
			get 
			{
				return this.m_UserCredentialTypeReserved;
			}
			set 
			{
				if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
				{
					// Strip off the "set_" from the call stack
					string propName = MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_")) { propName = propName.Substring(4); }
					// Log the exception
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString()));
					// If I'm not ignoring load exceptions, then throw
					if (!this.IgnoreLoadException)
					{
						// When IgnoreLoadException is true, the failed value is only logged and
						// still gets stored below.
						throw new ValidationException
						(
							string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-255.", this.GetType().Name, propName, value.ToString())
						);
					}
				}
				if (!this.LoadingFromPIF) { ChangedUserCredentialTypeReserved = true; }
				this.m_UserCredentialTypeReserved = value;
			}
		}

		public virtual string XPathGetter(string propertyName, int propertyIndex) 
		{
			string _return = string.Empty;
			propertyName = propertyName.ToLower();
			// Unknown names return an empty string; propertyIndex is only used for usertoken and
			// must lie within the array, 0 to 24 by default.
			switch (propertyName)
			{
				case "usertoken":
					_return = PIFStringConverter.ToString(this.UserToken[propertyIndex]);
					break;
				case "usercredentialtypereserved":
					_return = PIFStringConverter.ToString(this.UserCredentialTypeReserved);
					break;
			}
			return _return;
		}

		public virtual void XPathSetter(string propertyName, int propertyIndex, string value) 
		{
			propertyName = propertyName.ToLower();
			// Unknown names are ignored without error.
			switch (propertyName)
			{
				case "usertoken":
					this.UserToken[propertyIndex] = (Byte)PIFStringConverter.FromString(value, this.UserToken[propertyIndex]);
					break;
				case "usercredentialtypereserved":
					this.UserCredentialTypeReserved = (Byte)PIFStringConverter.FromString(value, this.UserCredentialTypeReserved);
					break;
			}
		}
	}
}
