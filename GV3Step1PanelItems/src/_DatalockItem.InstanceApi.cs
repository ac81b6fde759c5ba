using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items
{
    ///<summary>
    ///	18.4 Data Lock
    ///</summary>
    public class _DatalockItem : BaseSubItem
    {
        /// <summary>
        /// RPS logger singleton
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Constructor that intializes properties
        /// </summary>
        public _DatalockItem()
        {
            //Changed values
            ChangedDataLockCode = false;

            //Initialize array items
            DataLockCode = new byte[2];
        }

        /// <summary>
        ///data lock code: 
        /// </summary>		
        [Description("data lock code: ")]
        public byte[] DataLockCode
        {
            get
            {
                return m_DataLockCode;
            }
            set
            {
                // Values loaded from a PIF file are not counted as user edits, so only assignments
                // made outside loading set ChangedDataLockCode.
                if (!LoadingFromPIF) ChangedDataLockCode = true;
                m_DataLockCode = value;
            }
        }
        private byte[] m_DataLockCode;

        /// <summary>
        /// Keeps track of whether the property has changed or not.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool ChangedDataLockCode { get; set; }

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
            switch (propertyName)
            {
                case "datalockcode":
                    // Only indexes 0 and 1 are valid for the two-byte code, and any other index
                    // throws IndexOutOfRangeException.
                    strResult = converter.ToString(DataLockCode[propertyIndex]);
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
            switch ( propertyName )
            {
                case "datalockcode":
                    // Writing one byte in place does not go through the property setter, so
                    // ChangedDataLockCode is not set by an XPath write.
                    DataLockCode[propertyIndex] = (byte)converter.FromString(value, DataLockCode[propertyIndex]);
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
            if (!this.disposed)
            {
                //Dispose of fields
                m_DataLockCode = null;
            }
            base.Dispose(disposing); // Call base class version 
        }

        #endregion

        /// <summary>
        /// The byte values 0-3 are the stored form of each member, so these numbers must stay as
        /// they are.
        /// </summary>
        public enum PIFVersionEnum : byte
        {
            [Description("Gv3v80")]
            Gv3v80 = 0,

            [Description("Gv4v20andus1bv1g")]
            Gv4v20andus1bv1g = 1,

            [Description("GV4v1")]
            GV4v1 = 2,

            [Description("GV4v2andUs1bv1")]
            GV4v2andUs1bv1 = 3
        }
    }
}
