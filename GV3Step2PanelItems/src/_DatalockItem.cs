/*
 * Holds a panel's datalock code as a raw byte buffer plus the PIF layout version, each with a flag
 * recording edits made outside PIF loading. Values arrive through the properties or through
 * XPathGetter/XPathSetter, which dispatch on a case-insensitive property name and use the shared
 * converter for text conversion. Dispose drops the buffer before handing off to the base.
 */
using System;
using System.Linq;
using BasePanel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel.Log;
using BasePanel.Utils;
using System.Xml.Schema;
namespace GV3Step2Panel.Items
{
    public class _DatalockItem : BaseSubItem
    {
        private byte[] m_DataLockCode;
        /// <summary>
        /// Set true by property writes made while LoadingFromPIF is false; nothing in this class
        /// resets it after construction.
        /// </summary>
        public bool ChangedDataLockCode { get; set; }
        private PIFVersionEnum m_PifVersionNumber;
        public bool ChangedPifVersionNumber { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public _DatalockItem()
            : base()
        {
            ChangedDataLockCode = false;
            ChangedPifVersionNumber = false;
            // Assigned through the property, so the change flag follows LoadingFromPIF at this
            // point, after being cleared above.
            DataLockCode = new byte[2];
        }


        /// <summary>
        /// data lock code: 
        /// </summary>
        [Description("data lock code: ")]
        public byte[] DataLockCode
        {
            get { return m_DataLockCode; }
            set
            {
                // Loads from PIF store the value without marking it changed, so only edits made
                // outside loading are flagged.
                if (!LoadingFromPIF)
                {
                    ChangedDataLockCode = true;
                }
                m_DataLockCode = value;
            }
        }

        public enum PIFVersionEnum : byte
        {
            [Description("Gv3v80")]
            Gv3v80 = 0x00 ,
            [Description("Gv4v20andus1bv1g")]
            Gv4v20andus1bv1g = 0x01 ,
            [Description("GV4v1")]
            GV4v1 = 0x02 ,
            [Description("GV4v2andUs1bv1")]
            GV4v2andUs1bv1 = 0x03 
	
        }

        /// <summary>
        /// Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.  
        /// </summary>
        [Description("Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.  ")]
        public PIFVersionEnum PifVersionNumber
        {
            get { return m_PifVersionNumber; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPifVersionNumber = true;
                }
                m_PifVersionNumber = value;
            }
        }

        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            switch (propertyName.ToLower())
            {
                case "datalockcode":
                    // propertyIndex selects one byte, so it must be 0 or 1 for the default
                    // two-byte buffer; unknown names return an empty string.
                    value = converter.ToString(DataLockCode[propertyIndex]);
                    break;
                case "pifversionnumber":
                    value = converter.ToString(PifVersionNumber);
                    break;
                default:
                    break;
            }
            return value;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "datalockcode":
                    // Writes into the existing buffer element rather than assigning the property,
                    // so ChangedDataLockCode is not set by this path.
                    DataLockCode[propertyIndex] = (byte)converter.FromString(value, DataLockCode[propertyIndex]);
                    break;
                case "pifversionnumber":
                    // Goes through the property, so this edit is flagged unless loading from PIF.
                    PifVersionNumber = (PIFVersionEnum)converter.FromString(value, PifVersionNumber);
                    break;
                default:
                    break;
            }
        }

        public override void Dispose(bool disposing)
        {
            // The buffer is cleared only while not yet disposed; the call is then forwarded to the
            // base either way.
            if (!this.disposed)
            {
                m_DataLockCode = null;
            }
            base.Dispose(disposing);
        }

    }
}
