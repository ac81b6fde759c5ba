using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1AV4Panel.Items
{
    public class TokenTableItem : BaseSubItem
    {
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        public TokenTableItem()
        {
            ChangedUserToken = false;
            ChangedUserCredentialTypeReserved = false;
            // The constructor assigns through the setter, so ChangedUserToken becomes true here
            // unless LoadingFromPIF is already set, and line 19 is overwritten.
            UserToken = new byte[25];
        }

        //Changed properties
        public bool ChangedUserToken { get; set; }
        public bool ChangedUserCredentialTypeReserved { get; set; }

        private byte[] m_UserToken;
        [Description("User Token - made up of site code card id. See 18.1a 18.1b 18.1c: ")]
        public byte[] UserToken
        {
            get { return m_UserToken; }
            set
            {
                // Values assigned while a PIF is loading are not counted as user changes, so only
                // edits made after loading set the Changed flags.
                if (!LoadingFromPIF)
                    ChangedUserToken = true;
                m_UserToken = value;
            }
        }

        private byte m_UserCredentialTypeReserved;
        [Description("User Credential Type Reserved: ")]
        public byte UserCredentialTypeReserved
        {
            get { return m_UserCredentialTypeReserved; }
            set
            {
                PIFValidator PIFValidator = new PIFValidator();
                if (!PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    //If this is a known property log the exception that we are trying to set with a bad value.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    //Most Setter methods are "set_" + the property name
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                        methodName = methodName.Substring(4);

                    m_RPSLog.Info(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.",
                            GetType().Name, methodName, value, 0, 255));
                    //If we are loading a PIF and we get a property that is out of range then don't throw an exception that will stop the processing, but log an exception.
                    if (!IgnoreLoadException)
                        throw new ValidationException(
                            string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}-{4}.",
                                GetType().Name, methodName, value, 0, 255));
                }
                // A value that fails the range check is still stored and flagged when
                // IgnoreLoadException is set, because the throw is skipped.
                if (!LoadingFromPIF)
                    ChangedUserCredentialTypeReserved = true;
                m_UserCredentialTypeReserved = value;
            }
        }

        #region XPath
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string XPath = string.Empty;
            // Names are lowercased before matching, so "UserToken" and "usertoken" both work, and
            // an unknown name returns an empty string.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    // propertyIndex must be within 0-24 for the 25-byte array this class creates,
                    // otherwise the array access throws.
                    XPath = converter.ToString(UserToken[propertyIndex]);
                    break;
                case "usercredentialtypereserved":
                    XPath = converter.ToString(UserCredentialTypeReserved);
                    break;
            }
            return XPath;
        }
        #endregion

        #region XPath
        /// <summary>
        /// An unknown property name is ignored without any error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    // Writing one element changes the array in place and skips the UserToken
                    // setter, so ChangedUserToken is set here directly.
                    UserToken[propertyIndex] = (byte)converter.FromString(value, UserToken[propertyIndex]);
                    if (!LoadingFromPIF)
                        ChangedUserToken = true;
                    break;
                case "usercredentialtypereserved":
                    // Going through the property runs the range check and the change tracking.
                    UserCredentialTypeReserved = (byte)converter.FromString(value, UserCredentialTypeReserved);
                    break;
            }
        }
        #endregion
    }
}
