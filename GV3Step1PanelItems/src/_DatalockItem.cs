/*
 * Holds a two-byte data lock code, tracked by ChangedDataLockCode, and reads or writes its bytes
 * one at a time by name and index through XPathGetter and XPathSetter; a nested byte-backed enum
 * lists four PIF versions.
 */
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace GV3Step1Panel.Items
{
    public class _DatalockItem : BaseSubItem
    {
        /// <summary>
        /// Members take the values 0 to 3, and each Description text repeats its member name, so a
        /// stored byte and its display text map one to one.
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
            GV4v2andUs1bv1 = 3,
        }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        public _DatalockItem()
        {
            ChangedDataLockCode = false;
            // The new array is assigned through the setter after the flag is cleared, so the flag
            // ends up true unless LoadingFromPIF is already true during construction.
            DataLockCode = new byte[2];
        }
        private byte[] m_DataLockCode;
        public bool ChangedDataLockCode { get; set; }
        [System.ComponentModel.Description("data lock code: ")]
        public byte[] DataLockCode
        {
            get
            {
                return m_DataLockCode;
            }
            set
            {
                if(!LoadingFromPIF)
                {
                    ChangedDataLockCode = true;
                }
                m_DataLockCode = value;
            }
        }
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "datalockcode":
                    // propertyIndex must be 0 or 1 for the two-byte array the constructor creates;
                    // element writes in XPathSetter do not raise the Changed flag.
                    retVal = PIFStringConverter.ToString(DataLockCode[propertyIndex]);
                    break;
            }
            return retVal;
        }
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "datalockcode":
                    DataLockCode[propertyIndex] = (byte)PIFStringConverter.FromString(value, DataLockCode[propertyIndex]);
                    break;
            }
        }
    }
}
