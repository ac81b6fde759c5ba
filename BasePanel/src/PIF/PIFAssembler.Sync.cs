using System;
using BasePanel.Utils;

namespace BasePanel.PIF
{
    /// <summary>
    /// This class converts PIFElements to native values and vice versa. (See ToPIF and FromPIF)
    /// </summary>
    public class PIFAssembler
    {
        /// <summary>
        /// These fields describe the single element of the current call. ToPIF and FromPIF
        /// overwrite them on every call.
        /// </summary>
        private PIFTypes m_PIFType;
        internal Object m_PIFElement = null;
        private int m_PIFOffset = 0;
        private byte[] m_PIFMask;
        int m_lengthOfElementBits;

        //This is used for serializing native values to their PIF equivalent
        private byte[] m_rawPIFBytes = null;
        /// <summary>
        /// Default contructor, the parameters need to be set individually
        /// </summary>
        /// <param name="rawPIFBytes"></param>
        public PIFAssembler(byte[] rawPIFBytes)
        {
            // The mask array exists from construction, so FromPIF can write into it before any
            // ToPIF call.
            m_PIFMask = new byte[1];
            
            // The buffer is held by reference, so ToPIF writes straight into the caller's array.
            m_rawPIFBytes = rawPIFBytes;
        }

        /// <summary>
        /// Converts a given value to a PIF element
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="intMask"></param>
        /// <param name="elementlengthInBits"></param>
        /// <param name="PIFType"></param>
        /// <param name="PIFElement"></param>
        public void ToPIF(int offset, int intMask, int elementlengthInBits, PIFTypes PIFType, Object PIFElement)
        {
            m_PIFMask = new byte[1];

                      
            m_PIFElement = PIFElement;
            m_PIFOffset = offset;

            // Only one byte can be masked. A wider mask is stored as 0, and bit-type writes then
            // change no bits.
            if (intMask <= 255)
                m_PIFMask[0] = (byte)intMask;
            else
                m_PIFMask[0] = 0;


            // Lengths arrive in bits. Byte-based types divide by 8, and nibble arrays divide by 4.
            m_lengthOfElementBits = elementlengthInBits;
            m_PIFType = PIFType;


            //Serializing specific values
            switch (m_PIFType)
            {
                case PIFTypes.PackedNumber:
                    FromStringToPackedNumber(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.BitToByte:
                    FromByteToBit(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.NibblesToIntArray:
                    FromIntArrayToBits(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.NullPaddedString:
                    FromStringToBits(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.PackedString:
                    FromStringToPackedBits(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.BitToInt:
                    FromIntToBits(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.BitToBool:
                    FromBoolToBit(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.BytesToByteArray:
                    FromByteArrayToBytes(m_PIFElement, m_rawPIFBytes);
                    break;
                case PIFTypes.BitToLong:
                    FromLongToBits(m_PIFElement, m_rawPIFBytes);
                    break;
                default:
                    // An unrecognised type writes nothing.
                    break;
            }
        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromByteArrayToBytes(Object PIFElement, byte[] targetPIF)
        {
            
            // The source array must hold at least length/8 bytes. Any extra bytes are not written.
            int count = m_lengthOfElementBits/ 8;
            int index2Write = m_PIFOffset;
            for (int elementIndex = 0; elementIndex < count; elementIndex++)
            {
                targetPIF[index2Write + elementIndex] = ((byte[])PIFElement)[elementIndex];

            }
        }


        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromBoolToBit(Object PIFElement, byte[] targetPIF)
        {
            // Only the masked bits change, and the other bits of the byte keep their values.
            bool isOn = (bool)PIFElement;

            // If isOn == true, add the value to the bitarray to switch it ON
            //otherwise subtract the amount to switch it off
            if (isOn)
                targetPIF[m_PIFOffset] |= m_PIFMask[0];
            else
                targetPIF[m_PIFOffset] &= (byte)(~m_PIFMask[0]);
        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromStringToPackedBits(Object PIFElement, byte[] targetPIF)
        {

            string name = (string)PIFElement;

            int length = m_lengthOfElementBits / 8;

            // Make sure input length is a multiple of 3; if not, add padding characters to it.
            int extraChars = length / 3 * 4 - name.Length;
            // The name is padded to the number of characters the field holds. Example: a 12-byte
            // field holds 16 characters. The field length is expected to be a multiple of 3.
            for (int i = 0; i < extraChars; i++)
            {
                name = name + " ";
            }

            // Convert string to array of bytes.
            byte[] sourceBytes = Utilities.ToPackedStringByteArray(name);

            // Add all bytes to the PIF.
            int targetIndex = m_PIFOffset;
            int sourceIndex = 0;
            // Exactly the field's byte count is copied, so packed characters beyond it are not
            // written.
            for (sourceIndex = 0; sourceIndex < length; sourceIndex++)
            {
                targetPIF[targetIndex + sourceIndex] = sourceBytes[sourceIndex];
            }
        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromIntToBits(Object PIFElement, byte[] targetPIF)
        {
           
            int length = m_lengthOfElementBits / 8;
            // Elements under 8 bits still write one whole byte.
            if (length == 0)
            {
                length = 1;
            }

            // BitConverter follows machine byte order. On a little-endian host a 2-byte field gets
            // the low 16 bits: 0x1234 is written as 0x34 0x12. The field must not exceed 4 bytes.
            byte[] intBytes = BitConverter.GetBytes((int)PIFElement);

            // Add PIF to buffer, least-significant byte should be first in the byte array.
            int targetIndex = m_PIFOffset;

            for (int sourceIndex = 0; sourceIndex < length; sourceIndex++)
            {
                targetPIF[targetIndex + sourceIndex] = intBytes[sourceIndex];
            }
        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromLongToBits(Object PIFElement, byte[] targetPIF)
        {

            int length = m_lengthOfElementBits / 8;
            if (length == 0)
            {
                length = 1;
            }

            // This uses the same byte order as the int case, and the field must not exceed 8
            // bytes.
            byte[] intBytes = BitConverter.GetBytes((long)PIFElement);

            // Add PIF to buffer, least-significant byte should be first in the byte array.
            int targetIndex = m_PIFOffset;

            for (int sourceIndex = 0; sourceIndex < length; sourceIndex++)
            {
                targetPIF[targetIndex + sourceIndex] = intBytes[sourceIndex];
            }
        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromStringToBits(Object PIFElement, byte[] targetPIF)
        {

            string name = (string)PIFElement;

            int length = m_lengthOfElementBits / 8;
            // Add characters to the target buffer.
            int sourceIndex = 0;
            // Each character is cut to its low 8 bits. A string longer than the field is cut to
            // the field length.
            for (sourceIndex = 0; sourceIndex < name.Length && sourceIndex < length; sourceIndex++)
                targetPIF[m_PIFOffset + sourceIndex] = (byte)name[sourceIndex];

            // Add nulls to the end of the string, so we fill the 16 char field with the 16 char name.
            // Nulls terminate the string in the PIF field.
            for (; sourceIndex < length; sourceIndex++)
                targetPIF[m_PIFOffset + sourceIndex] = 0x00;

        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromIntArrayToBits(Object PIFElement, byte[] targetPIF)
        {

            // Two values go into each byte, the first in the high nibble, and each value is cut to
            // 4 bits. Example: {1,2,3,4} is written as 0x12 0x34.
            int[] array2PIF = (int[])PIFElement;

            int index2Write = 0;

            int lastItem = array2PIF.Length - 1;
            // A single value takes the high nibble, with the low nibble zero. Example: {5} is
            // written as 0x50.
            if (array2PIF.Length == 1)
            {
                lastItem = array2PIF.Length;
                for (int sourceIndex = 0; sourceIndex < lastItem; sourceIndex++)
                {
                    int combinedValue = 0;
                    combinedValue = (array2PIF[sourceIndex] & 0x0F) << 4;
                    targetPIF[m_PIFOffset + index2Write] = (byte)combinedValue;
                    sourceIndex++;
                    index2Write++;
                }
            }
            else
            {
                // With an odd count above one, the final value takes the high nibble of the last
                // byte. Example: {1,2,3} writes 0x12 0x30.
                for (int sourceIndex = 0; sourceIndex <= lastItem; )
                {
                    int combinedValue = 0;
                    combinedValue = (array2PIF[sourceIndex] & 0x0F) << 4;
                    sourceIndex++;
                    if (sourceIndex <= lastItem)
                        combinedValue |= (array2PIF[sourceIndex] & 0x0F);
                    sourceIndex++;

                    targetPIF[m_PIFOffset + index2Write] = (byte)combinedValue;

                    index2Write++;
                }
            }



        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromByteToBit(Object PIFElement, byte[] targetPIF)
        {

            byte val = (byte)PIFElement;
            // The shift is the position of the lowest mask bit. Example: mask 0x30 with value 2
            // writes 0x20.
            int numShifts = CalcNumberOfShifts(m_PIFMask[0]);

            // apply the byte value to the bits leaving the other bits untouched
            targetPIF[m_PIFOffset] &= (byte)~m_PIFMask[0];

            // Bits of val outside the mask are dropped. Example: mask 0x30 with value 5 gives 0x50
            // & 0x30 = 0x10.
            targetPIF[m_PIFOffset] |= (byte)((val << numShifts) & m_PIFMask[0]);

        }

        /// <summary>
        /// Serializes a native PIFType to an actual PIF element
        /// </summary>
        /// <param name="PIFElement"></param>
        /// <param name="targetPIF"></param>
        private void FromStringToPackedNumber(Object PIFElement, byte[] targetPIF)
        {
            // this method packs the string into the pif array

            string inString = (string)PIFElement;

            int length = m_lengthOfElementBits / 8;

            // The number is padded with F to 6 digits and then cut to the field length. Example:
            // "42" becomes "42FFFF", written as 0x42 0xFF 0xFF. A null string clears the field to
            // 0xFF.
            PIFTools.PackNumber(targetPIF, m_PIFOffset, length, inString, 6);
        }


        /// <summary>
        /// Deserializes the PIF buffer in order to convert it to a native value...
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="intMask"></param>
        /// <param name="elementlengthInBits"></param>
        /// <param name="PIFType"></param>
        /// <returns></returns>
        public Object FromPIF(int offset, int intMask, int elementlengthInBits, PIFTypes PIFType)
        {
            Object PIFElement = null;

            m_PIFElement = PIFElement;
            m_PIFOffset = offset;

            // FromPIF reuses the existing mask array, and ToPIF replaces it.
            if (intMask <= 255)
                m_PIFMask[0] = (byte)intMask;
            else
                m_PIFMask[0] = 0;

            m_lengthOfElementBits = elementlengthInBits;
            m_PIFType = PIFType;
            //Deserializing PIF
            switch (m_PIFType)
            {
                case PIFTypes.PackedNumber:
                    PIFElement = FromPackedNumberToString(m_rawPIFBytes);
                    break;
                case PIFTypes.BitToByte:
                    PIFElement = FromBitsToByte(m_rawPIFBytes);
                    break;
                case PIFTypes.NibblesToIntArray:
                    PIFElement = FromBitsToIntArrays(m_rawPIFBytes);
                    break;
                case PIFTypes.NullPaddedString:
                    PIFElement = FromBitsToString(m_rawPIFBytes);
                    break;
                case PIFTypes.PackedString:
                    PIFElement = FromPackedBitsToString(m_rawPIFBytes);
                    break;
                case PIFTypes.BitToInt:
                    PIFElement = FromBitsToInt(m_rawPIFBytes);
                    break;
                case PIFTypes.BitToBool:
                    PIFElement = FromBitToBool(m_rawPIFBytes);
                    break;
                case PIFTypes.BytesToByteArray:
                    PIFElement = FromBytesToByteArray(m_rawPIFBytes);
                    break;
                case PIFTypes.BitToLong:
                    PIFElement = FromBitsToLong(m_rawPIFBytes);
                    break;
                default:
                    // An unrecognised type returns null.
                    break;
            }

            return PIFElement;
        }


        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBytesToByteArray(byte[] PIF)
        {
            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;


            PIFElement = BasePanel.Utils.Utilities.ExtractBlock(PIF, m_PIFOffset, length);


            return PIFElement;
        }


        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitToBool(byte[] PIF)
        {
            Object PIFElement = null;

            if (PIFTools.BitOn(PIF[m_PIFOffset], m_PIFMask[0]))
                PIFElement = true;
            else
                PIFElement = false;



            return PIFElement;
        }


        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromPackedBitsToString(byte[] PIF)
        {

            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;

            // The field's byte count must be a multiple of 3, or PackedString throws.
            PIFElement = new PackedString(Utilities.ExtractBlock(PIF, m_PIFOffset, length)).ToString();

            return PIFElement;
        }


        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitsToInt(byte[] PIF)
        {

            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;

            // Elements under 8 bits still read one whole byte.
            if (length == 0)
            {
                length = 1;
            }
            byte[] inputByteArray = Utilities.ExtractBlock(PIF, m_PIFOffset, length);

            // Set the rest to 0
            byte[] tempArray = new byte[4];
            tempArray.Initialize();

            int max = tempArray.Length;
            // A field shorter than 4 bytes is zero-extended, and a longer one is read from its
            // first 4 bytes. Example: 0x34 0x12 reads as 0x1234. A 4-byte field with its top bit
            // set reads as negative.
            if (inputByteArray.Length < max)
            {
                max = inputByteArray.Length;
            }
            Buffer.BlockCopy(inputByteArray, 0, tempArray, 0, max);

            PIFElement = BitConverter.ToInt32(tempArray, 0);
            return PIFElement;
        }

        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitsToLong(byte[] PIF)
        {

            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;

            if (length == 0)
            {
                length = 1;
            }
            byte[] inputByteArray = Utilities.ExtractBlock(PIF, m_PIFOffset, length);

            // Set the rest to 0
            byte[] tempArray = new byte[8];
            tempArray.Initialize();


            int max = tempArray.Length;
            // A field shorter than 8 bytes is zero-extended, and a longer one is read from its
            // first 8 bytes.
            if (inputByteArray.Length < max)
            {
                max = inputByteArray.Length;
            }
            Buffer.BlockCopy(inputByteArray, 0, tempArray, 0, max);

            PIFElement = BitConverter.ToInt64(tempArray, 0);
            return PIFElement;
        }

        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitsToString(byte[] PIF)
        {

            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;


            // Trailing NULs and spaces are removed from the result.
            string name = Utilities.ExtractString(PIF, m_PIFOffset, length);
            PIFElement = name;


            return PIFElement;
        }

        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitsToIntArrays(byte[] PIF)
        {

            Object PIFElement = null;


            // There is one int per nibble. Example: 16 bits give 4 values.
            int length =m_lengthOfElementBits / 4;

            int[] retrievedArray = new int[length];
            retrievedArray.Initialize();

            int index2Read = 0;
            int targetIndex = m_PIFOffset;

            // Two nibbles are read per byte, high first. With an odd count the last value is the
            // high nibble of the last byte. Example: 12 bits fill slots 0, 1 and 2.
            while (index2Read < length)
            {
                retrievedArray[index2Read++] = (PIF[targetIndex] >> 4) & 0x0F;
                if (index2Read < length)
                    retrievedArray[index2Read++] = PIF[targetIndex] & 0x0F;
                targetIndex++;
            }
            PIFElement = retrievedArray;

            return PIFElement;

        }

        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromBitsToByte(byte[] PIF)
        {

            Object PIFElement = null;

            // this will return the byte with the set bits condensed to the low bits
            int numShifts = CalcNumberOfShifts(m_PIFMask[0]);
           
            // The masked bits are moved down to bit 0. Example: byte 0xA5 with mask 0x30 gives
            // 0x20, which becomes 2.
            PIFElement = (byte)((PIF[m_PIFOffset] & (byte)m_PIFMask[0]) >> numShifts);


            return PIFElement;
        }

        /// <summary>
        /// Calculates the number of shifts required given a PIF Mask.
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        private int CalcNumberOfShifts(byte mask)
        {
            byte shiftMask = mask;

            int shiftCount = 0;

            // This counts trailing zero bits. A zero mask stops at 7 instead of looping forever.
            while ((shiftMask & 0x01) == 0x00)
            {
                shiftCount++;
                shiftMask >>= 1;


                if (shiftCount == 7)
                {
                    // safety... just in case the bits are empty
                    break;
                }
            }

            return shiftCount;

        }

        /// <summary>
        /// Converts an actual PIF element to its native representation...
        /// </summary>
        /// <param name="PIF"></param>
        /// <returns></returns>
        private Object FromPackedNumberToString(byte[] PIF)
        {
            Object PIFElement = null;

            int length = m_lengthOfElementBits / 8;

            string PIFdata = PIFTools.ExtractPackedNumberAsString(PIF, m_PIFOffset, length);

            // Only the exact text "0" becomes null. "00" is kept as read, and an all-0xFF field
            // stays an empty string.
            if (PIFdata.Equals("0"))
            {
                PIFdata = null;
            }

            PIFElement = PIFdata;

            return PIFElement;
        }



    }
}
