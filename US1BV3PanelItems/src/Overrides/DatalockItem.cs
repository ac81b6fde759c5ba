/*
 * Presents the two data-lock bytes held by _DatalockItem as a decimal string. The getter joins the
 * two bytes into one number and XORs it with a fixed constant. The setter parses the text, XORs it
 * with the same constant and splits it back into two bytes, so a value from 0 to 65535 reads back
 * unchanged. XPathGetter and XPathSetter reach this string and PifVersionNumber by lower-cased
 * property name.
 */
using System;
using BasePanel;
using static US1BV3Panel.Items._DatalockItem;

namespace US1BV3Panel.Items.Overrides
{
    public class DatalockItem : _DatalockItem
    {
        #region "Class attributes / properties / methods / indexers"

        public string DataLockCode
        {
            get
            {
                string result = string.Empty;
                var dataLockCodeArray = new int[2];
                dataLockCodeArray[0] = base.DataLockCode[0];
                dataLockCodeArray[1] = base.DataLockCode[1];
                // Index 0 is the low byte, so the bytes 0x34 and 0x12 give 0x1234 (4660) before
                // the XOR.
                int newDataLock = ((dataLockCodeArray[1] << 8) + dataLockCodeArray[0]);
                newDataLock ^= 41757;
                result = newDataLock.ToString();
                return result;
            }
            set
            {
                var dataLockCodeArray = new byte[2];
                // int.Parse throws on text that is not a number, and only the low 16 bits survive
                // the split below, so values above 65535 do not read back the same.
                int newDataLock = int.Parse(value);
                newDataLock ^= 41757;
                dataLockCodeArray[0] = (byte)(newDataLock & 0xff);
                dataLockCodeArray[1] = (byte)((newDataLock >> 8) & 0xff);
                base.DataLockCode = dataLockCodeArray;
            }
        }
        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public DatalockItem() : base()
        {
        }

        #endregion

        /// <summary>
        /// propertyIndex is not used here, and an unknown name returns an empty string.
        /// </summary>
        public string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "datalockcode":
                    result = converter.ToString(DataLockCode);
                    break;
                case "pifversionnumber":
                    result = converter.ToString(PifVersionNumber);
                    break;
            }

            return result;
        }

        public void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "datalockcode":
                    string newStringValue = string.Empty;
                    // The assignment goes through the DataLockCode setter above, so the text is
                    // parsed and encoded before it reaches base storage.
                    DataLockCode = (string)converter.FromString(value, newStringValue);
                    break;
                case "pifversionnumber":
                    PifVersionNumber = (PIFVersionEnum)converter.FromString(value, PifVersionNumber);
                    break;
            }
        }
    }
}
