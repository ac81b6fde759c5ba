/*
 * Holds one token-table entry: a byte-array user token and a reserved credential-type string, each
 * with a changed flag. The setters raise a flag unless LoadingFromPIF is set. XPathGetter and
 * XPathSetter map a lower-cased property name, plus an index for the token, to these members
 * through the converter. Dispose releases the token array and the log reference before the base
 * class runs.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1APanel.Items
{
    public class TokenTableItem : BaseSubItem
    {
        #region " Constructor and Destructor"

        public TokenTableItem()
        {
            ChangedUserToken = false;
			ChangedUserCredentialTypeReserved = false;

            // Assigning through the property rather than the field sets ChangedUserToken again
            // whenever LoadingFromPIF is false, overriding the reset just above.
            UserToken = new byte[25];
        }

        #endregion

        #region " Private "

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        private byte[] m_UserToken;

        private string m_UserCredentialTypeReserved;

        #endregion

        #region " Properties "

		/// <summary>
		/// Saves the Changed Property state of the object
		/// </summary>
		public bool ChangedUserToken { get; set; }

		/// <summary>
		/// Saves the Changed Property state of the object
		/// </summary>
		public bool ChangedUserCredentialTypeReserved { get; set; }

        [Description("User Token - made up of site code card id. See 18.1a 18.1b 18.1c: ")]
        public byte[] UserToken
        {
            get
            {
                return m_UserToken;
            }
            set
            {
				// Values loaded from a PIF leave the flag untouched, so only edits made outside a
				// load mark the token as changed.
				if (!LoadingFromPIF)
				{
					ChangedUserToken = true;
				}
				m_UserToken = value;
            }
        }

        [Description("User Credential Type Reserved: ")]
        public string UserCredentialTypeReserved
        {
            get
            {
                return m_UserCredentialTypeReserved;
            }
            set
            {
                PIFValidator validator = new PIFValidator();
                int index = 0;
                // Each character is checked against the 0-255 pattern, and index tracks its
                // position for the message. For example, a character with code 300 at position 2
                // is reported as index 2.
                foreach (var item in value)
                {
                    if (!validator.Validate("Rg{[0-255]}", item))
                    {
                        // The property name for the message is taken from the accessor name with
                        // its "set_" prefix removed.
                        string name = MethodBase.GetCurrentMethod().Name;
                        if (!string.IsNullOrWhiteSpace(name) && name.StartsWith("set_"))
                        {
                            name = name.Substring(4);
                        }
                        m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: Valid range from 0-255.", this.GetType().Name, name, index, item.ToString()));
						// With IgnoreLoadException set, the out-of-range value is only logged, and
						// the assignment below still happens.
						if (!IgnoreLoadException)
						{
							throw new ValidationException(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: Valid range from 0-255.", this.GetType().Name, name, index, item.ToString()));
						}
                    }
                    ++index;
                }

				if (!LoadingFromPIF)
				{
					ChangedUserCredentialTypeReserved = true;
				}
				m_UserCredentialTypeReserved = value;
            }
        }

        #endregion

        #region " XPath Getter/Setter"

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = string.Empty;
            propertyName = propertyName.ToLower();
            // Unknown property names fall to the default case and return an empty string.
            switch (propertyName)
            {
                case "usertoken":
                    // propertyIndex selects a single byte, so with the default 25-byte array only
                    // indexes 0 to 24 are usable.
                    ret = converter.ToString(UserToken[propertyIndex]);
                    break;
                case "usercredentialtypereserved":
					ret = converter.ToString(UserCredentialTypeReserved);
                    break;
                default:
                    break;
            }
            return ret;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    // Writing one element in place bypasses the UserToken setter, so
                    // ChangedUserToken is not raised by this path.
                    UserToken[propertyIndex] = (byte)converter.FromString(value, UserToken[propertyIndex]);
                    break;
                case "usercredentialtypereserved":
					// This goes through the property setter, so range checking and change tracking
					// apply, and propertyIndex is ignored.
					UserCredentialTypeReserved = (string)converter.FromString(value, UserCredentialTypeReserved);
                    break;
                default:
                    break;
            }
        }
        #endregion // XPath Getter/Setter

        #region " Destructor "

        public override void Dispose(bool disposing)
        {
            // The disposed guard skips the clearing on repeat calls, but base.Dispose still runs
            // every time.
            if (!disposed)
            {
                m_UserToken = null;

                m_RPSLog = null;
            }
            base.Dispose(disposing);
        }

		#endregion
	}
}
