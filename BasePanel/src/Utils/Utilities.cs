using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BasePanel.Utils
{
    /// <summary>
    /// Various helper functions and conversions utilities.
    /// </summary>
    public class Utilities
    {
        /// <summary>
        /// Equalizes two byte arrays.
        /// </summary>
        /// <param name="arr1"></param>
        /// <param name="arr2"></param>
        /// <returns></returns>
        public static bool EqualByteArrays(byte[] arr1, byte[] arr2)
        {
            bool ret = false;

            // Two nulls count as equal, and one null against an array does not.
            if ((arr1 == null) && (arr2 == null))
            {
                ret = true;
            }

            if ((arr1 != null) && (arr2 != null))
            {
                // Arrays of different lengths are never equal. Arrays of the same length are
                // compared byte by byte, stopping at the first difference.
                if (arr1.Length == arr2.Length)
                {
                    ret = true;
                    for (int i = 0; i < arr1.Length; i++ )
                    {
                        if (arr1[i] != arr2[i])
                        {
                            ret = false;
                            break;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Removes trailing and nulls and spaces from a string.
        /// </summary>
        /// <param name="inString"></param>
        /// <returns></returns>
        public static string StripTrailingNulls(string inString)
        {
            // Only trailing spaces and NULs are removed. Leading and embedded ones are kept.
            char[] c = { ' ', '\x00' };
            return inString.TrimEnd(c);
        }

        /// <summary>
        /// Extracts a byte array block ot of a byte (PIF) array.
        /// </summary>
        /// <param name="PIF"></param>
        /// <param name="offset"></param>
        /// <param name="elementSize"></param>
        /// <returns></returns>
        public static byte[] ExtractBlock(byte[] PIF, int offset, int elementSize)
        {
            byte[] block = new byte[elementSize];
            // Buffer.BlockCopy throws ArgumentException when offset + elementSize runs past the
            // end of PIF.
            Buffer.BlockCopy(PIF, offset, block, 0, elementSize);
            return block;
        }
        
        /// <summary>
        /// Extracts a string from an offsaetted byte array.
        /// </summary>
        /// <param name="PIF"></param>
        /// <param name="offset"></param>
        /// <param name="elementSize"></param>
        /// <returns></returns>
        public static string ExtractString(byte[] PIF, int offset, int elementSize)
        {
            byte[] block = Utilities.ExtractBlock(PIF, offset, elementSize);
            // ISO-8859-1 maps each byte to the character with the same code, so every byte value
            // decodes one to one.
            string s = Encoding.GetEncoding("ISO-8859-1").GetString(block);
            return StripTrailingNulls(s);
        }


        /// <summary>
        /// Converts a Hex string to a byte nibble.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] HexCharsToNibbles(string value)
        {
            string oddValue = value;

            // Example: "123" becomes "0123", which packs to 0x01 0x23.
            if ((value.Length & 1) == 1)
            {
                // Odd input string length, pad it out to an even number with a leading 0
                oddValue = "0" + value;
            }

            int returnNibblesLength = (oddValue.Length) >> 1; // Divide by 2
            byte[] nibbles = new byte[returnNibblesLength];

            int hexLength = 0;
            for (int len = 0; len < returnNibblesLength; len++)
            {
                // The high digit comes first. Digits in either case are accepted, and any other
                // character throws ArgumentException.
                int upNibble = CharToNibble(oddValue[hexLength++]) * 16;
                int loNibble = CharToNibble(oddValue[hexLength++]);
                int nibble = upNibble + loNibble;
                nibbles[len] = (byte)nibble;
            }
            return nibbles;
        }


        /// <summary>
        /// Converts a byte nibble to a hex string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string NibblesToHexChars(byte[] value)
        {
            string hexStr = string.Empty;

            foreach (byte element in value)
            {
                byte upNibble, loNibble;

                // The high nibble comes first and letters are upper case. Example: 0x3F gives
                // "3F".
                upNibble = (byte)(element >> 4);
                loNibble = (byte)(element & 15);

                hexStr += (NibbleToChar(upNibble));
                hexStr += (NibbleToChar(loNibble));
            }

            return hexStr;
        }

        /// <summary>
        /// Extracts a byte block out of any source into an array of bytes.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="start"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static byte[] ExtractBytes(IList<byte> source, int start, int length)
        {
            // This throws when start + length runs past the end of source.
            byte[]result=new byte[length];
            for(int i=0; i<length; i++)
                result[i]=source[start+i];
            return result;
        }

        /// <summary>
        /// Converts a boolean array to a byte array.
        /// </summary>
        /// <param name="boolArray"></param>
        /// <returns></returns>
        public static byte[] BoolArrayToByteArray(bool[] boolArray)
        {
            // An empty flag array gives an empty byte array.
            if (boolArray.Length == 0)
            {
                return new byte[0];
            }
            // One byte holds 8 flags, rounded up. Example: 10 flags need 2 bytes.
            int arraySize = boolArray.Length / 8;
            if ((boolArray.Length % 8) != 0)
            {
                arraySize++;
            }
            byte[] workArray = new byte[arraySize];
            int count = 0; //variable to count how many true values are in boolArray
            //used to increase memory efficiency, and decrease run time
            for (int index = 0; index < arraySize; index++)
            {
                int bitIndex = index * 8;
                int end = Math.Min(boolArray.Length, bitIndex + 8);
                count = 0;
                for (int boolIndex = bitIndex; boolIndex < end; boolIndex++)
                {
                    count++;
                    // Each new flag enters at bit 0 and pushes earlier flags up. In a full group
                    // of 8, the first flag ends in bit 7.
                    workArray[index] = Convert.ToByte(workArray[index] << 1);
                    workArray[index] |= Convert.ToByte(boolArray[boolIndex] ? 1 : 0);
                }
            }
            //Any partial worksheet needs to be shifted by the proper amount of bits so that bits
            //set at beginning of the worksheet are pushed all the way left
           
            for (int byteIndex = 0; byteIndex < (8 - count); byteIndex++)
            {
                // At this point count holds the size of the last group only. Example: with 10
                // flags the last group holds 2 and is shifted 6 more, so flags 8 and 9 land on
                // 0x80 and 0x40.
                workArray[workArray.Length - 1] = Convert.ToByte(workArray[workArray.Length - 1] << 1);
            }
            return workArray;
        }

        /// <summary>
        /// Makes a bool List with a single element set on
        /// </summary>
        /// <param name="size">Size of the list to generate</param>
        /// <param name="onItem">Item to turn on, from 1 to size</param>
        /// <returns>A bool list sized to size with only the onItem bit set (1..relative)</returns>
        public static List<bool> MakeBoolListWithOneTrueValue(int size, int onItem)
        {
            // onItem is 1-based. For example, size 4 with onItem 1 sets index 0.
            if (size <= 0)
            {
                throw new ArgumentException("List size must be greater than zero", "size");
            }

            if (onItem < 1 || onItem > size)
            {
                throw new ArgumentOutOfRangeException("onItem", onItem, "The item to turn on must be between 1 and the size");
            }

            int onIndex = onItem - 1;
            List<bool> bools = new List<bool>(size);
            for (int i = 0; i < size; i++)
            {
                bools.Add(i == onIndex);
            }

            return bools;
        }

        /// <summary>
        /// Converts a char to its byte equivalent.
        /// </summary>
        /// <param name="hexChar"></param>
        /// <returns></returns>
        private static byte CharToNibble(char hexChar)
        {
            // The invariant culture is used so that upper-casing a hex letter does not depend on
            // the current culture.
            switch (hexChar.ToString(CultureInfo.InvariantCulture).ToUpper())
            {
                case "0": return 0x00;
                case "1": return 0x01;
                case "2": return 0x02;
                case "3": return 0x03;
                case "4": return 0x04;
                case "5": return 0x05;
                case "6": return 0x06;
                case "7": return 0x07;
                case "8": return 0x08;
                case "9": return 0x09;
                case "A": return 0x0A;
                case "B": return 0x0B;
                case "C": return 0x0C;
                case "D": return 0x0D;
                case "E": return 0x0E;
                case "F": return 0x0F;
                default: throw new ArgumentException(string.Format("Invalid hex digit: {0}", hexChar), "hexChar");
            }
        }

        /// <summary>
        /// Converts a nibble to its char equivalent.
        /// </summary>
        /// <param name="nibble"></param>
        /// <returns></returns>
        private static string NibbleToChar(byte nibble)
        {
            switch (nibble)
            {
                case 0x00: return "0";
                case 0x01: return "1";
                case 0x02: return "2";
                case 0x03: return "3";
                case 0x04: return "4";
                case 0x05: return "5";
                case 0x06: return "6";
                case 0x07: return "7";
                case 0x08: return "8";
                case 0x09: return "9";
                case 0x0A: return "A";
                case 0x0B: return "B";
                case 0x0C: return "C";
                case 0x0D: return "D";
                case 0x0E: return "E";
                case 0x0F: return "F";
                // Only values 0-15 map. NibblesToHexChars always passes values in that range.
                default: throw new ArgumentException(string.Format("Invalid nibble: {0}", nibble), "nibble");
            }
        }

        /// <summary>
        /// Converst a string to its PIF packed string equivalent byte array.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] ToPackedStringByteArray(string str)
        {
            string upperStr = str.ToUpper();
            // The string is padded with spaces to a multiple of 4 characters. Example: 5
            // characters become 8, which pack to 6 bytes.
            while ((upperStr.Length % 4) != 0)
            {
                upperStr += " ";
            }
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            byte[] unpackedBytes = asciiEncoding.GetBytes(upperStr);
            // Upper-casing first keeps lowercase letters inside the range. ASCIIEncoding turns
            // non-ASCII characters into '?', which is accepted.
            if (unpackedBytes.Any(b => ((b < 0x20) || (b > 0x5F))))
            {
                throw new ArgumentException("Can only create packed strings for values between hex 20 and 5F", "str");
            }
            byte[] packedBytes = new byte[(unpackedBytes.Length * 3) / 4];
            for (int i = 0; i < (unpackedBytes.Length / 4); i++)
            {
                int unpackedIndex = (i * 4);
                int packedIndex = i * 3;

                // This is the inverse of the PackedString layout. Only the low 6 bits of each
                // character are kept, so 0x40-0x5F store as 0x00-0x1F and are restored when
                // unpacking.
                packedBytes[packedIndex] = Convert.ToByte((unpackedBytes[unpackedIndex] << 2) & 0xFC);
                packedBytes[packedIndex] |= Convert.ToByte((unpackedBytes[unpackedIndex + 1] >> 4) & 0x03);
                packedBytes[packedIndex + 1] = Convert.ToByte((unpackedBytes[unpackedIndex + 1] << 4) & 0xF0);
                packedBytes[packedIndex + 1] |= Convert.ToByte((unpackedBytes[unpackedIndex + 2] >> 2) & 0x0F);
                packedBytes[packedIndex + 2] = Convert.ToByte((unpackedBytes[unpackedIndex + 2] << 6) & 0xC0);
                packedBytes[packedIndex + 2] |= Convert.ToByte(unpackedBytes[unpackedIndex + 3] & 0x3F);
            }
            return packedBytes;
        }

        /// <summary>
        /// Creates a printable byte array.
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public static string PrintableByteArray(IEnumerable<byte> byteArray)
        {
            StringBuilder data = new StringBuilder();
            foreach (byte b in byteArray)
                data.AppendFormat("[{0:X2}]", b);
            return data.ToString();
        }

        //http://stackoverflow.com/questions/15752369/determine-if-type-inherits-a-generic-type-net-3-5-2-0
        public static bool IsSubclassOfRawGeneric(Type generic, Type toCheck)
        {
            // Only the base-class chain is walked, not interfaces. generic must be an open
            // definition such as typeof(List<>) to match a closed type.
            while (toCheck != null && toCheck != typeof(object))
            {
                var cur = toCheck.IsGenericType ? toCheck.GetGenericTypeDefinition() : toCheck;
                if (generic == cur)
                {
                    return true;
                }
                toCheck = toCheck.BaseType;
            }
            return false;
        }
    }
}
