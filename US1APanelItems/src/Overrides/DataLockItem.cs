/*
 * Stores the data lock code in two bytes but shows it to callers as a decimal string. The getter
 * rebuilds a 16-bit number from those bytes and XORs it with a fixed key. The setter parses, XORs
 * with the same key and splits the result back into bytes, so the two undo each other. The XPath
 * methods route the lock code and PifVersionNumber through PIFStringConverter by name.
 */
using BasePanel.PIF;
using System;
using US1APanel.Items;

namespace US1APanel.Items.Overrides
{
    public class DatalockItem : _DatalockItem
    {
        public new String DataLockCode
        {
            get
            {
                Int32[] words = { (Int32)base.DataLockCode[0], (Int32)base.DataLockCode[1] };
                // Byte 1 is the high byte and byte 0 the low one. Stored bytes {0x34, 0x12} give
                // 0x1234 before the XOR.
                Int32 value = (words[1] << 8) + words[0];

                return (value ^ 41757).ToString();
            }
            set
            {
                Int32 number;
                // Int32.Parse throws FormatException on text that is not a whole number.
                number = Int32.Parse(value);
                number = number ^ 41757;

                // Only the low 16 bits of the XOR result are kept, so bits above them are lost.
                byte lb = (byte)(number & 255);
                byte hb = (byte)((number >> 8) & 255);

                byte[] dataLockCode = new byte[2];
                dataLockCode[0] = lb;
                dataLockCode[1] = hb;
                base.DataLockCode = dataLockCode;
            }
        }

        /// <summary>
        /// Declared with new, so this version runs only when called through a DatalockItem
        /// reference. An unmatched name returns an empty string, and propertyIndex is not used.
        /// </summary>
        public new String XPathGetter(String propertyName, Int32 propertyIndex)
        {
            string returnValue = String.Empty;
            switch (propertyName.ToLower())
            {
                #region DataLockCode
                case "datalockcode":
                    returnValue = PIFStringConverter.ToString(DataLockCode);
                    break;
                #endregion

                #region PifVersionNumber
                case "pifversionnumber":
                    returnValue = PIFStringConverter.ToString(PifVersionNumber);
                    break;
                #endregion
            }
            return returnValue;
        }

        /// <summary>
        /// Names other than the two handled here are ignored without error.
        /// </summary>
        public new void XPathSetter(String propertyName, Int32 propertyIndex, String value)
        {
            switch (propertyName.ToLower())
            {
                #region DataLockCode
                case "datalockcode":
                    String dtmpString = string.Empty;
                    DataLockCode = (String)PIFStringConverter.FromString(value, dtmpString);
                    break;
                #endregion

                #region PifVersionNumber
                case "pifversionnumber":
                    PifVersionNumber = (PIFVersionEnum)PIFStringConverter.FromString(value, PifVersionNumber);
                    break;
                #endregion
            }
        }

    }
}
