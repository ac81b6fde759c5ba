/*
 * Opens a text-entry dialog whose title and length limit come from two properties, and converts
 * text to and from a string of hex-encoded UTF-8 bytes. ShowCustomDialog reads ParamNo and
 * MaxLength when it is called, so both must be set beforehand. The two conversion methods reverse
 * each other: the hex string produced by one decodes back to the same text in the other.
 */
using System;
using System.Text;
using System.Linq;

namespace Net_CustomUI
{
    public class clsCustomText
    {
        /// <summary>
        /// Copied into the form's m_maxLength before the dialog opens.
        /// </summary>
        public int MaxLength { get; set; } = 32;

        /// <summary>
        /// Picks the dialog title through GetFormDisplayName; defaults to 1.
        /// </summary>
        public int ParamNo { get; set; } = 1;

        public void ShowCustomDialog(ref string customText)
        {
            frmCustomText frmCustom = new frmCustomText();
            frmCustom.Text = GetFormDisplayName(ParamNo);
            frmCustom.m_maxLength = MaxLength;
            // customText goes in by ref, so the dialog can return its edited value through it.
            frmCustom.DisplayCustomDialog(ref customText);
        }

        /// <summary>
        /// Writes each UTF-8 byte as two uppercase hex digits: "A" becomes "41" and "é" becomes
        /// "C3A9". Empty input returns an empty string.
        /// </summary>
        public string GetUTF8ConvertedByte(string input)
        {
            string strTextByte = string.Empty;
            byte[] input_bytes = Encoding.UTF8.GetBytes(input);

            foreach (byte c in input_bytes)
            {
                // Repeated string concatenation builds a new string for every byte.
                strTextByte += string.Format("{0:X2}", c);
            }
            return strTextByte;
        }

        /// <summary>
        /// Reverses GetUTF8ConvertedByte: "C3A9" splits into "C3" and "A9", these parse to bytes
        /// 0xC3 and 0xA9, and the bytes decode to "é".
        /// </summary>
        public string GetUTF8Character(string input)
        {
            Encoding enc = Encoding.UTF8;

            // The input must hold an even number of hex digits. With an odd length, the last
            // Substring(index, 2) runs past the end and throws.
            string[] splitBytes = new string[input.Length / 2];
            int arrayIndex = 0;
            for (int index = 0; index < input.Length; index += 2)
            {
                splitBytes.SetValue(input.Substring(index, 2), arrayIndex);
                arrayIndex++;
            }

            // Convert.ToByte with base 16 throws FormatException on any pair that is not hex.
            byte[] convertedbyte = splitBytes.Select(value => Convert.ToByte(value, 16)).ToArray();
            // Byte sequences that are not valid UTF-8 decode to replacement characters rather than
            // throwing.
            return enc.GetString(convertedbyte);
        }

        /// <summary>
        /// Maps ParamNo values 1 to 34 to dialog titles; any other number, including 0 or a
        /// negative value, falls to the default title.
        /// </summary>
        private string GetFormDisplayName(int paramNo)
        {
            string formDisplayName = string.Empty;
            switch (paramNo)
            {
                case 1:
                    formDisplayName = "Call for Service Text - First Language";
                    break;
                case 2:
                    formDisplayName = "Call for Service Text - Second Language";
                    break;
                case 3:
                    formDisplayName = "Description";
                    break;
                case 4:
                    formDisplayName = "Camera name";
                    break;
                case 5:
                    formDisplayName = "Camera name (second language)";
                    break;
                case 6:
                    formDisplayName = "User Group Name";
                    break;
                case 7:
                    formDisplayName = "Door Name Text";
                    break;
                case 8:
                    formDisplayName = "Door Name Text (Second Language)";
                    break;
                case 9:
                    formDisplayName = "Sked Name Text(First Language)";
                    break;
                case 10:
                    formDisplayName = "Sked Name Text (Second Language)";
                    break;
                case 11:
                    formDisplayName = "Point Profile Text(First Language)";
                    break;
                case 12:
                    formDisplayName = "Point Profile Text(Second Language)";
                    break;
                case 13:
                    formDisplayName = "Text";
                    break;
                case 14:
                    formDisplayName = "2nd Language Text";
                    break;
                case 15:
                    formDisplayName = "Authority Level Name";
                    break;
                case 16:
                    formDisplayName = "Authority Level Name (Second Language)";
                    break;
                case 17:
                    formDisplayName = "User Name";
                    break;
                case 18:
                    formDisplayName = "Output Text";
                    break;
                case 19:
                    formDisplayName = "Output Text(Second Language)";
                    break;
                case 20:
                    formDisplayName = "Custom Fuction Text";
                    break;
                case 21:
                    formDisplayName = "Custom Fuction Text(Second Language)";
                    break;
                case 22:
                    formDisplayName = "Keypad Name";
                    break;
                case 23:
                    formDisplayName = "Keypad Name(Second Language)";
                    break;
                case 24:
                    formDisplayName = "Area Name Text";
                    break;
                case 25:
                    formDisplayName = "Area Name Text(Second Language)";
                    break;
                case 26:
                    formDisplayName = "Account Is On Text (First Language)";
                    break;
                case 27:
                    formDisplayName = "Account Is On Text (Second Language)";
                    break;
                case 28:
                    formDisplayName = "Area # Is On Text (First Language)";
                    break;
                case 29:
                    formDisplayName = "Account Is On Text (Second Language)";
                    break;
                case 30:
                    formDisplayName = "Area # Not Ready Text (First Language)";
                    break;
                case 31:
                    formDisplayName = "Area # Not Ready Text (Second Language)";
                    break;
                case 32:
                    formDisplayName = "Area # Is Off Text (First Language)";
                    break;
                case 33:
                    formDisplayName = "Area # Is Off Text (Second Language)";
                    break;
                case 34:
                    formDisplayName = "Profile Name";
                    break;
                default:
                    formDisplayName = "Area Name Text";
                    break;
            }
            return formDisplayName;
        }
    }
}
