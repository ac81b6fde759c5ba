/*
 * Holds four five-byte arrays, UserToken and three SubUser entries, which are created in the
 * constructor and read or written one byte at a time by index through XPathGetter and XPathSetter.
 * Each array property raises its Changed flag only when the whole array is replaced outside a
 * load. Writing an element, as XPathSetter does, reads the property and changes the array in
 * place, so it leaves the flag as it was. Dispose drops all four arrays before passing on to the
 * base class.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.Xml.XPath;

namespace GV3Step2Panel.Items
{
    public class TokenTableItem : BaseSubItem
    {
        #region Properties
        public bool ChangedUserToken { get; set; }
        public bool ChangedSubUser1 { get; set; }
        public bool ChangedSubUser2 { get; set; }
        public bool ChangedSubUser3 { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public TokenTableItem()
        {
            ChangedUserToken = false;
            ChangedSubUser1 = false;
            ChangedSubUser2 = false;
            ChangedSubUser3 = false;
            // The arrays are assigned through the setters after the flags are cleared, so the
            // flags end up true unless LoadingFromPIF is already set when the constructor runs.
            this.UserToken = new byte[5];
            this.SubUser1 = new byte[5];
            this.SubUser2 = new byte[5];
            this.SubUser3 = new byte[5];
        }
        #endregion

        #region Variables and Properties

        /// <summary>
        /// Each array starts with five bytes, so valid indexes are 0-4 unless the array is replaced
        /// by one of another length.
        /// </summary>
        private byte[] m_UserToken;
        [Description("User Token  made up of site code card id. See 18.1a 18.1b 18.1c: ")]
        public byte[] UserToken
        {
            get
            {
                return m_UserToken;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedUserToken = true; }
                m_UserToken = value;
            }
        }

        private byte[] m_SubUser1;
        [Description("Sub User 1: ")]
        public byte[] SubUser1
        {
            get
            {
                return m_SubUser1;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedSubUser1 = true; }
                m_SubUser1 = value;
            }
        }

        private byte[] m_SubUser2;
        [Description("Sub User 2: ")]
        public byte[] SubUser2
        {
            get
            {
                return m_SubUser2;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedSubUser2 = true; }
                m_SubUser2 = value;
            }
        }

        private byte[] m_SubUser3;
        [Description("Sub User 3: ")]
        public byte[] SubUser3
        {
            get
            {
                return m_SubUser3;
            }
            set
            {
                if (!LoadingFromPIF) { ChangedSubUser3 = true; }
                m_SubUser3 = value;
            }
        }



        #endregion

        #region Overrides
        /// <summary>
        /// propertyIndex selects one byte. An index outside the array throws
        /// IndexOutOfRangeException, and after Dispose the null array throws
        /// NullReferenceException. An unknown name returns string.Empty without touching the
        /// arrays.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retValue = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    retValue = converter.ToString(this.UserToken[propertyIndex]);
                    break;
                case "subuser1":
                    retValue = converter.ToString(this.SubUser1[propertyIndex]);
                    break;
                case "subuser2":
                    retValue = converter.ToString(this.SubUser2[propertyIndex]);
                    break;
                case "subuser3":
                    retValue = converter.ToString(this.SubUser3[propertyIndex]);
                    break;
            }

            return retValue;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "usertoken":
                    // Only the UserToken getter runs here, so this write does not set
                    // ChangedUserToken. The cast needs the converter to return a boxed byte.
                    this.UserToken[propertyIndex] = (byte)converter.FromString(value, this.UserToken[propertyIndex]);
                    break;
                case "subuser1":
                    this.SubUser1[propertyIndex] = (byte)converter.FromString(value, this.SubUser1[propertyIndex]);
                    break;
                case "subuser2":
                    this.SubUser2[propertyIndex] = (byte)converter.FromString(value, this.SubUser2[propertyIndex]);
                    break;
                case "subuser3":
                    this.SubUser3[propertyIndex] = (byte)converter.FromString(value, this.SubUser3[propertyIndex]);
                    break;
            }
        }

        /// <summary>
        /// Clears the arrays at most once, guarded by the inherited disposed flag. It writes the
        /// fields directly, so no Changed flag moves, and base.Dispose is called either way.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                m_UserToken = null;
                m_SubUser1 = null;
                m_SubUser2 = null;
                m_SubUser3 = null;
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
