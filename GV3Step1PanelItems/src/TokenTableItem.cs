/*
 * Holds one token-table entry made of four five-byte arrays, a user token and three sub-users.
 * Each array has a Changed flag that its setter raises when LoadingFromPIF is false. XPathGetter
 * and XPathSetter reach single elements by name and propertyIndex, converting each byte to and
 * from text with PIFStringConverter.
 */
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Xml.Serialization;

namespace GV3Step1Panel.Items
{
    public class TokenTableItem : BaseSubItem
    {
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public TokenTableItem()
        {

            ChangedUserToken = false;
            ChangedSubUser1 = false;
            ChangedSubUser2 = false;
            ChangedSubUser3 = false;
            // The arrays are assigned through the property setters after the flags are cleared, so
            // each Changed flag ends up true unless LoadingFromPIF is already true while the
            // constructor runs.
            UserToken = new byte[5];
            SubUser1 = new byte[5];
            SubUser2 = new byte[5];
            SubUser3 = new byte[5];

        }
        private byte[] m_UserToken;
        public bool ChangedUserToken { get; set; }
        [System.ComponentModel.Description("User Token  made up of site code card id. See 18.1a 18.1b 18.1c: ")]
        public byte[] UserToken
        {
            get
            {
                return m_UserToken;
            }
            set
            {
                // Only replacing the whole array raises ChangedUserToken; writing an element
                // through the returned reference, as XPathSetter does, leaves the flag unchanged.
                // No length check is made, so an array of another length is accepted.
                if(!LoadingFromPIF)
                {
                    ChangedUserToken = true;
                }
                m_UserToken = value;
            }
        }
        private byte[] m_SubUser1;
        public bool ChangedSubUser1 { get; set; }
        [System.ComponentModel.Description("Sub User 1: ")]
        public byte[] SubUser1
        {
            get
            {
                return m_SubUser1;
            }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedSubUser1 = true;
                }
                m_SubUser1 = value;
            }
        }
        private byte[] m_SubUser2;
        public bool ChangedSubUser2 { get; set; }
        [System.ComponentModel.Description("Sub User 2: ")]
        public byte[] SubUser2
        {
            get
            {
                return m_SubUser2;
            }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedSubUser2 = true;
                }
                m_SubUser2 = value;
            }
        }
        private byte[] m_SubUser3;
        public bool ChangedSubUser3 { get; set; }
        [System.ComponentModel.Description("Sub User 3: ")]
        public byte[] SubUser3
        {
            get
            {
                return m_SubUser3;
            }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedSubUser3 = true;
                }
                m_SubUser3 = value;
            }
        }
        /// <summary>
        /// propertyIndex selects one byte of the named array; with the five-element arrays from the
        /// constructor it must be 0 to 4, otherwise an IndexOutOfRangeException is thrown. Unknown
        /// names return string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    retVal = PIFStringConverter.ToString(UserToken[propertyIndex]);
                    break;
                case "subuser1":
                    retVal = PIFStringConverter.ToString(SubUser1[propertyIndex]);
                    break;
                case "subuser2":
                    retVal = PIFStringConverter.ToString(SubUser2[propertyIndex]);
                    break;
                case "subuser3":
                    retVal = PIFStringConverter.ToString(SubUser3[propertyIndex]);
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Writes one element in place, so the array reference and its Changed flag stay as they
        /// were; only assigning a whole array through a property marks a change.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "usertoken":
                    // The current element is passed to FromString with the text, and the (byte)
                    // cast requires the result to be a boxed byte.
                    UserToken[propertyIndex] = (byte)PIFStringConverter.FromString(value, UserToken[propertyIndex]);
                    break;
                case "subuser1":
                    SubUser1[propertyIndex] = (byte)PIFStringConverter.FromString(value, SubUser1[propertyIndex]);
                    break;
                case "subuser2":
                    SubUser2[propertyIndex] = (byte)PIFStringConverter.FromString(value, SubUser2[propertyIndex]);
                    break;
                case "subuser3":
                    SubUser3[propertyIndex] = (byte)PIFStringConverter.FromString(value, SubUser3[propertyIndex]);
                    break;
            }
        }
    }
}
