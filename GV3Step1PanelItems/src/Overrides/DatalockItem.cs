using System;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items.Overrides
{
    public class DatalockItem : Items._DatalockItem
    {
        #region _DatalockItem Overrides

        /// <summary>
        /// A string representing the 4 digit Locking Service Code to run
        /// </summary>
        public new string DataLockCode
        {
            get
            {
                /*********************************************************
                 * Added - to match the original handheld.  It will have one 
                 * digit added to it if set to '0' since it drops the leading 
                 * zero
                 * ******************************************************/
                string result = string.Empty;

                int[] intArr = new int[2];
                // Byte 0 is the low byte and byte 1 the high byte, which is the reverse of the
                // order in which the bytes are displayed.
                intArr[0] = (int)base.DataLockCode[0];
                intArr[1] = (int)base.DataLockCode[1];
                // The HH displays the two hex bytes 59 F8 swapped 
                // and EXCLUSIVE ORed with 0xA31D as follows : F8 59 ^ A31D = 5B44
                result = (((intArr[1] << 8) + intArr[0]) ^ 41757).ToString();
                return result;
            }
            set
            {
                //The HH displays the two hex bytes 59 F8 swapped  and EXCLUSIVE ORed with 0xA31D as follows : F8 59 ^ A31D = 5B44
                Int32 lockValue = Int32.Parse(value);
                // This applies the same XOR as the getter, so a value read and then written gives
                // back the same bytes; for example 23364 ^ 0xA31D = 0xF859, stored as F8 59
                // becoming 59 F8.
                lockValue = lockValue ^ 0xA31D;
                byte[] bytes = new byte[2];
                bytes[0] = (byte)(lockValue & 0x00ff);
                bytes[1] = (byte)((lockValue >> 8) & 0x00ff);

                base.DataLockCode = bytes;
            }
        }

        #endregion

        #region OverrideGetter/Setter
        /// <summary>
        /// Using new means these members hide the base ones, so a call made through a _DatalockItem
        /// reference runs the raw byte version.
        /// </summary>
        public new string XPathGetter(string propertyName, int propertyIndex)
        {
            string strResult = string.Empty;

            // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "datalockcode":
                    strResult = converter.ToString(DataLockCode);
                    break;
            }

            return strResult;
        }

        public new void XPathSetter(string propertyName, int propertyIndex, string value)
        {
					  // setting lower (should be camel case to do a case insensitive compare)
            propertyName = propertyName.ToLower(); 
            switch ( propertyName )
            {
                case "datalockcode":
                    string nothing = string.Empty;
                    // The converter is passed an empty string as the current value, and the result
                    // is cast straight to string.
                    DataLockCode = (string)converter.FromString(value, nothing);
                    break;
            }
        }

        #endregion
    }
}
