using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	18.1a Through 18.1p User Tokens Table made up of site code card id See 18.1a 18.1b 18.1c
    ///</summary>
    public class TokenTableItem : BaseSubItem
    {
        /// <summary>
        /// RPS logger singleton
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor that intializes properties
        /// </summary>
        public TokenTableItem()
        {
            //Changed values
            ChangedUserToken = false;
            // Each array slot starts out unchanged, so only later assignments mark it as changed.
            ChangedSubUser1 = false;
            ChangedSubUser2 = false;
            ChangedSubUser3 = false;

            //Initialize array items
            UserToken = new byte[5];
            // Each sub user gets the same five-byte layout as the user token, so every valid index
            // in 0-4 can be read or written by XPath.
            SubUser1 = new byte[5];
            SubUser2 = new byte[5];
            SubUser3 = new byte[5];
        }

        /// <summary>
        ///User Token  made up of site code card id. See 18.1a 18.1b 18.1c: 
        /// </summary>		
        [Description("User Token  made up of site code card id. See 18.1a 18.1b 18.1c: ")]
        public byte[] UserToken
        {
            get
            {
                return m_UserToken;
            }
            set
            {
                // Values loaded from a PIF file are not counted as user edits, so only assignments
                // made outside loading set the changed flag.
                if (!LoadingFromPIF) ChangedUserToken = true;
                m_UserToken = value;
            }
        }
        private byte[] m_UserToken;

        /// <summary>
        ///Sub User 1: 
        /// </summary>		
        [Description("Sub User 1: ")]
        public byte[] SubUser1
        {
            get
            {
                return m_SubUser1;
            }
            set
            {
                if (!LoadingFromPIF) ChangedSubUser1 = true;
                m_SubUser1 = value;
            }
        }
        private byte[] m_SubUser1;

        /// <summary>
        ///Sub User 2: 
        /// </summary>		
        [Description("Sub User 2: ")]
        public byte[] SubUser2
        {
            get
            {
                return m_SubUser2;
            }
            set
            {
                if (!LoadingFromPIF) ChangedSubUser2 = true;
                m_SubUser2 = value;
            }
        }
        private byte[] m_SubUser2;

        /// <summary>
        ///Sub User 3: 
        /// </summary>		
        [Description("Sub User 3: ")]
        public byte[] SubUser3
        {
            get
            {
                return m_SubUser3;
            }
            set
            {
                if (!LoadingFromPIF) ChangedSubUser3 = true;
                m_SubUser3 = value;
            }
        }
        private byte[] m_SubUser3;

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedUserToken { get; set; }

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedSubUser1 { get; set; }

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedSubUser2 { get; set; }

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedSubUser3 { get; set; }

        /// <summary>
        /// Used to retrieve the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <returns></returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string strResult = string.Empty;

            // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower();
            // A name that matches no case leaves the result as an empty string rather than
            // throwing.
            switch (propertyName)
            {
                case "usertoken":
                    // The index goes straight into the array, so any value outside 0-4 on these
                    // five-byte arrays throws IndexOutOfRangeException.
                    strResult = converter.ToString(UserToken[propertyIndex]);
                    break;

                case "subuser1":
                    strResult = converter.ToString(SubUser1[propertyIndex]);
                    break;

                case "subuser2":
                    strResult = converter.ToString(SubUser2[propertyIndex]);
                    break;

                case "subuser3":
                    strResult = converter.ToString(SubUser3[propertyIndex]);
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// Used to set the value of the XPath field represented by this object.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="propertyIndex"></param>
        /// <param name="value"></param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
					  // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower(); 
            // A name that matches no case is ignored and no value changes.
            switch ( propertyName )
            {
                case "usertoken":
                    // Writing one element in place does not go through the property setter, so
                    // ChangedUserToken is not set by an XPath write.
                    UserToken[propertyIndex] = (byte)converter.FromString(value, UserToken[propertyIndex]);
                    break;

                case "subuser1":
                    SubUser1[propertyIndex] = (byte)converter.FromString(value, SubUser1[propertyIndex]);
                    break;

                case "subuser2":
                    SubUser2[propertyIndex] = (byte)converter.FromString(value, SubUser2[propertyIndex]);
                    break;

                case "subuser3":
                    SubUser3[propertyIndex] = (byte)converter.FromString(value, SubUser3[propertyIndex]);
                    break;
            }

        }

        #region "Destructor"

        /// <summary>
        /// Dispose method for this object
        /// </summary>
        /// <param name="disposing">returns the current state of the object</param>
        public override void Dispose(bool disposing)
        {
            // The fields are cleared only on the first call, and the base class still runs on
            // every call.
            if (!this.disposed)
            {
                //Dispose of fields
                m_UserToken = null;
                m_SubUser1 = null;
                m_SubUser2 = null;
                m_SubUser3 = null;
            }
            base.Dispose(disposing); // Call base class version 
        }

        #endregion

    }
}
