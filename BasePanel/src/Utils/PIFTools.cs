using System;

namespace BasePanel.Utils
{
    /// <summary>
    /// Various tools for PIF file extraction, translation and management.
    /// </summary>
    public class PIFTools
    {
        /// <summary>
        /// Extracts a packed string from the PIF file.
        /// </summary>
        /// <param name="packedArray"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public String ExtractPackedString(byte[] packedArray, int offset, int length)
        {
            // The length must be a multiple of 3, or PackedString throws ArgumentException.
            PackedString packedString = new PackedString(Utilities.ExtractBytes(packedArray, offset, length));
            return packedString.ToString();
        }

        /// <summary>
        /// Extracts a packed numbers from the PIF and converts them to a string number.
        /// </summary>
        /// <param name="packedInt"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public String ExtractPackedNumberAsString(byte[] packedInt, int offset, int length)
        {
            string integer = "";
            int actualInt = 0;
            // Each byte gives two hex digits, high nibble first. Example: 0x12 0x3F gives "123F".
            string nibbles = Utilities.NibblesToHexChars(Utilities.ExtractBytes(packedInt, offset, length)).ToUpper();
            // The first F nibble ends the number, so "123F" yields "123", and a first nibble of F
            // yields an empty string.
            int trimIndex = nibbles.IndexOf('F');
            integer = nibbles.Substring(0, (trimIndex < 0) ? nibbles.Length : trimIndex);
            // Text that does not parse as an Int32 comes back as an empty string. Text that parses
            // is returned as read, leading zeros included: "0012" stays "0012".
            if (false == Int32.TryParse(integer, out actualInt))
            {
                integer = "";
            }
            return integer;
        }

        /// <summary>
        /// Checks if a PIF bit is on or off.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mask"></param>
        /// <returns></returns>
        public bool BitOn(byte value, byte mask)
        {
            // The result is true only when every bit in the mask is set. A zero mask therefore
            // always reports true.
            return ((value & mask) == mask);
        }

        /// <summary>
        /// Sets a bit (true) or resets a bit (false) in a byte.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="mask"></param>
        /// <param name="value"></param>
        public void SetBit(ref byte target, byte mask, bool value)
        {
            if (value)
                target |= mask;
            else
                target &= (byte)~mask;
        }

        /// <summary>
        /// Converts a byte collection to a packed string byte array.
        /// </summary>
        /// <param name="Name"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        private static byte[] ConvertStringToPackedBytes(string Name, int length)
        {
            // Packed strings hold only 0x20-0x5F, so lowercase letters are raised first.
            Name = Name.ToUpper();
            if (Name.Length > length)
            {
                // trim off the spaces exceeding length
                Name.TrimEnd(); // Trim off spaces
            }
            // The name is padded with spaces and then cut, so exactly length characters are
            // packed.
            while (Name.Length < length)
            {
                Name += " "; // Pad end up to length
            }
            if (Name.Length > length)
            {
                Name = Name.Substring(0, length); // Trim off excess length
            }
            return Utilities.ToPackedStringByteArray(Name);
        }

        /// <summary>
        /// Packs (ina PIF format) a string into a PIF offsetted byte array.
        /// </summary>
        /// <param name="targetByteArray"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <param name="source"></param>
        /// <param name="sourceLength"></param>
        public void PackString(byte[] targetByteArray, int offset, int length, String source, int sourceLength)
        {
            // The number of bytes written follows from sourceLength, rounded up to a multiple of 4
            // characters and then taken as 3/4. Example: 16 characters write 12 bytes.
            byte[] sourceBytes = ConvertStringToPackedBytes(source, sourceLength);
            for (int idx = 0; idx < sourceBytes.Length; idx++)
                targetByteArray[offset + idx] = sourceBytes[idx];
        }

        /// <summary>
        /// Packs (ina PIF format) a number into a PIF offsetted byte array.
        /// </summary>
        /// <param name="targetByteArray"></param>
        /// <param name="offset"></param>
        /// <param name="length"></param>
        /// <param name="source"></param>
        /// <param name="sourceLength"></param>
        public void PackNumber(byte[] targetByteArray, int offset, int length, String source, int sourceLength)
        {
            if (source != null)
            {
                // Padding uses F nibbles, which ExtractPackedNumberAsString treats as the end of
                // the number. Example: "123" with sourceLength 6 becomes "123FFF", written as 0x12
                // 0x3F 0xFF.
                while (source.Length < sourceLength)
                {
                    // Pad to sourceLenth;
                    source += "F";
                }
                // An odd digit count gains a leading 0 nibble, and any non-hex character throws
                // ArgumentException.
                byte[] sourceBytes = Utilities.HexCharsToNibbles(source);
                //Only as many bytes as the target element holds are written.
                int i = 0;
                // A longer source is cut at length bytes. A shorter one leaves the remaining
                // target bytes as they were.
                while (i < length && i < sourceBytes.Length)
                {
                    targetByteArray[offset + i] = sourceBytes[i];
                    i++;
                }
            }
            else
            {
                for (int i = 0; i < length; i++)
                {
                    // A cleared field is all F nibbles, so it reads back as an empty string.
                    targetByteArray[offset + i] = 0xFF; // using FF vs 0 to clear a number
                }
            }
        }

        /// <summary>
        /// Pads a string with zeros.
        /// </summary>
        /// <param name="inString"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public string PrePendWithZeros(string inString, int length)
        {
            string padded = string.Empty;

            // A null, empty or whitespace input gives an empty string. An input already at or over
            // length is returned unchanged.
            if (!string.IsNullOrWhiteSpace(inString))
            {
                if ((length - inString.Length) > 0)
                    padded = inString.PadLeft(length, '0');
                else
                    padded = inString;
            }

            return padded;
        }
    }
}
