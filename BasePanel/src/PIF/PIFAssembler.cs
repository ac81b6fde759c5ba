/*
 * Reads and writes typed fields inside one raw byte buffer kept for the assembler's lifetime. Each
 * ToPIF or FromPIF call stores the offset, a one-byte mask and the bit length in fields, then
 * dispatches on PIFTypes to a converter that uses those fields. The converters cover masked bits
 * within one byte, integers in BitConverter byte order, null-padded and packed strings, packed
 * numbers, nibble arrays and raw byte runs. ToPIF writes into the buffer in place, while FromPIF
 * returns a new object and wraps converter failures in an ArgumentException naming the field.
 * Because these settings live in instance fields, concurrent calls on one instance interfere.
 */
using BasePanel.Utils;
using System;

namespace BasePanel.PIF
{
    public class PIFAssembler
    {
        #region Data Members

        PIFTypes m_PIFType;
        /// <summary>
        /// Holds the value last given to ToPIF; FromPIF resets it to null.
        /// </summary>
        internal Object m_PIFElement;
        int m_PIFOffset;
        /// <summary>
        /// Only element 0 is used; a requested mask above 255 is stored as 0.
        /// </summary>
        byte[] m_PIFMask;
        int m_lengthOfElementBits;
        byte[] m_rawPIFBytes;
        PIFTools tools = new PIFTools();

        #endregion

        #region Constructors

        /// <summary>
        /// The buffer is kept by reference, so ToPIF writes change the caller's array.
        /// </summary>
        public PIFAssembler(byte[] rawPIFBytes)
        {
            m_PIFMask = new byte[1];
            m_rawPIFBytes = rawPIFBytes;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Most converters divide elementlengthInBits by 8, so lengths under 8 give zero bytes
        /// unless the converter raises them to one. The nibble, bit and bool writers ignore the
        /// length, and an unlisted PIFType writes nothing.
        /// </summary>
        public void ToPIF(int offset, int intMask, int elementlengthInBits, PIFTypes PIFType, Object PIFElement)
        {
            m_PIFMask = new byte[1];
            m_PIFElement = PIFElement;
            m_PIFOffset = offset;
            
            if (intMask <= 255)
            {
                m_PIFMask[0] = (byte)intMask;
            }
            else
            {
                // A zero mask makes the bit and bool writers leave the target byte unchanged.
                m_PIFMask[0] = 0;
            }
            m_lengthOfElementBits = elementlengthInBits;
            m_PIFType = PIFType;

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
                    break;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Copies the smaller of length/8 and the array length; e.g. 32 bits with a 2-byte array
        /// copies 2 bytes and leaves the next 2 target bytes as they were.
        /// </summary>
        private void FromByteArrayToBytes(object PIFElement, byte[] targetPIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;
            int lengthOfPIFelementInBytes = ((byte[])PIFElement).Length;

            if (lengthOfPIFelementInBytes < lengthOfElementInBytes)
            {
                lengthOfElementInBytes = lengthOfPIFelementInBytes;
            }

            for (int i = 0, byteIndex = m_PIFOffset; i < lengthOfElementInBytes; i++)
            {
                targetPIF[byteIndex + i] = ((byte[])PIFElement)[i];
            }
        }

        /// <summary>
        /// Only bits inside the mask change; e.g. mask 0x04 on byte 0x81 gives 0x85 for true and
        /// 0x81 for false.
        /// </summary>
        private void FromBoolToBit(Object PIFElement, byte[] targetPIF)
        {
            // set the bit if on true, or reset it on false
            if ((bool)PIFElement == true)
            {
                targetPIF[m_PIFOffset] |= m_PIFMask[0];
            }
            else
            {
                targetPIF[m_PIFOffset] &= (byte)~m_PIFMask[0];
            }
        }

        private void FromStringToPackedBits(object PIFElement, byte[] targetPIF)
        {
            string s = (string)PIFElement;
            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);

            // Pads with spaces to length/8 / 3 * 4 characters, e.g. 48 bits gives 6 bytes and 8
            // characters; longer text is not cut here.
            int amountToPad = (lengthOfElementInBytes / 3 * 4) - s.Length;
            for (int i = 0; i < amountToPad; i++)
            {
                s += " ";
            }

            //each group of 3 bytes becomes 4
            byte[] charactersInPackedBytes;

            charactersInPackedBytes = Utilities.ToPackedStringByteArray(s);


            int byteIndex = m_PIFOffset;

            // Copies exactly length/8 packed bytes, so the packed result must be at least that
            // long.
            for (int i = 0; i < lengthOfElementInBytes; i++)
            {
                targetPIF[byteIndex + i] = charactersInPackedBytes[i];
            }

        }


        /// <summary>
        /// Writes the first length/8 bytes of the int, at least one; e.g. 16 bits with 0x1234
        /// writes 0x34, 0x12 on a little-endian machine. The length must not exceed 32 bits, since
        /// only 4 bytes are converted.
        /// </summary>
        private void FromIntToBits(Object PIFElement, byte[] targetPIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;
            if (lengthOfElementInBytes == 0)
            {
                lengthOfElementInBytes = 1;
            }

            int byteNumber = m_PIFOffset;
            byte[] convertedInt;

            convertedInt = BitConverter.GetBytes((int)PIFElement);

            for (int i = 0; i < lengthOfElementInBytes; i++)
            {
                targetPIF[byteNumber + i] = convertedInt[i];
            }

        }

        /// <summary>
        /// Same scheme as the int writer over 8 converted bytes, so the length must not exceed 64
        /// bits.
        /// </summary>
        private void FromLongToBits(Object PIFElement, byte[] targetPIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;
            if (lengthOfElementInBytes == 0)
            {
                lengthOfElementInBytes = 1;
            }

            int byteNumber = m_PIFOffset;
            byte[] convertedInt;

            convertedInt = BitConverter.GetBytes((long)PIFElement);

            for (int i = 0; i < lengthOfElementInBytes; i++)
            {
                targetPIF[byteNumber + i] = convertedInt[i];
            }

        }


        /// <summary>
        /// Each char is narrowed to its low 8 bits. Text longer than length/8 is cut off and
        /// shorter text is zero-filled; e.g. "AB" in 32 bits writes 41 42 00 00.
        /// </summary>
        private void FromStringToBits(Object PIFElement, byte[] targetPIF)
        {
            string inputString = (string)PIFElement;
            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);
            int byteNumber = m_PIFOffset;
            int strLength = 0;

            for (strLength = 0; strLength < inputString.Length && strLength < lengthOfElementInBytes; strLength++)
            {
                targetPIF[byteNumber + strLength] = (byte)inputString[strLength];
            }

            //pad with nulls
            for (; strLength < lengthOfElementInBytes; strLength++)
            {
                targetPIF[byteNumber + strLength] = (byte)0x00;
            }
        }

        /// <summary>
        /// Packs digits two per byte, upper nibble first, keeping the low 4 bits of each; e.g.
        /// {1,2,3} writes 0x12, 0x30, {7} writes 0x70, and an empty array writes nothing.
        /// </summary>
        private void FromIntArrayToBits(Object PIFElement, byte[] targetPIF)
        {
            int[] intArray = (int[])PIFElement;
            int i = 0;
            int sectionIterations;

            int thisByte;

            if (intArray.Length == 1)
            {
                sectionIterations = intArray.Length;
            }
            else
            {
                sectionIterations = intArray.Length - 1;
            }

            if (intArray.Length == 1) // only one digit to convert, pack in the upper nibble of the byte
            {
                sectionIterations = intArray.Length;

                for (int index = 0; index < sectionIterations; index++)
                {
                    thisByte = 0x0;

                    thisByte = ((intArray[index] & 0xF) << 4);
                    targetPIF[m_PIFOffset + i] = (byte)thisByte;
                    i++;
                }
            }
            else
            {
                for (int j = 0; j < intArray.Length; j++) // For each pair of array elements
                {
                    int thisInteger = 0x0; // assemble a value for this round of the loop

                    thisInteger = ((intArray[j] & 0xF) << 4); // Get the integer, pad the bits with 0s to complete a byte

                    j++; // Go on to the next element of the array

                    if (j < intArray.Length)
                    {
                        thisInteger |= (intArray[j] & 0xF); // Combine the next element of the array with the upper array element
                    }

                    thisByte = thisInteger;

                    targetPIF[m_PIFOffset + i] = (byte)thisByte; // Add the new byte to the raw Int array

                    i++;
                }
            }
        }

        /// <summary>
        /// Clears the masked bits, then shifts the value up to the mask's lowest set bit and drops
        /// bits outside the mask; e.g. mask 0x30 with value 2 shifts by 4 and sets 0x20.
        /// </summary>
        private void FromByteToBit(Object PIFElement, byte[] targetPIF)
        {
            byte byteToAdd = (byte)PIFElement;
            int shiftAmount = CalcNumberOfShifts(m_PIFMask[0]);
            targetPIF[m_PIFOffset] &= (byte)~this.m_PIFMask[0];
            targetPIF[m_PIFOffset] |= (byte)((byteToAdd << shiftAmount) & m_PIFMask[0]);

        }

        /// <summary>
        /// Hands the byte count length/8 and the text to PIFTools.PackNumber, which writes into the
        /// buffer.
        /// </summary>
        private void FromStringToPackedNumber(object PIFElement, byte[] targetPIF)
        {
            string inputString = (string)PIFElement;

            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);

            tools.PackNumber(targetPIF, m_PIFOffset, lengthOfElementInBytes, inputString, 6);
        }

        #endregion

        #region PIF RAW to Object via FromPIF

        /// <summary>
        /// Mirrors ToPIF for reading and returns null for an unlisted PIFType. Unlike ToPIF, it
        /// reuses the mask array created in the constructor.
        /// </summary>
        public object FromPIF(int offset, int intMask, int elementlengthInBits, PIFTypes PIFType)
        {
            Object elementToEncode = null;
            m_PIFElement = elementToEncode;
            m_PIFOffset = offset;

            if (intMask <= 255)
            {
                m_PIFMask[0] = (byte)intMask;
            }
            else
            {
                m_PIFMask[0] = 0;
            }
            m_lengthOfElementBits = elementlengthInBits;
            m_PIFType = PIFType;

            try
            {
                switch (m_PIFType)
                {
                    case PIFTypes.PackedNumber:
                        elementToEncode = FromPackedNumberToString(m_rawPIFBytes);
                        break;
                    case PIFTypes.BitToByte:
                        elementToEncode = FromBitsToByte(m_rawPIFBytes);
                        break;
                    case PIFTypes.NibblesToIntArray:
                        elementToEncode = FromBitsToIntArrays(m_rawPIFBytes);
                        break;
                    case PIFTypes.NullPaddedString:
                        elementToEncode = FromBitsToString(m_rawPIFBytes);
                        break;
                    case PIFTypes.PackedString:
                        elementToEncode = FromPackedBitsToString(m_rawPIFBytes);
                        break;
                    case PIFTypes.BitToInt:
                        elementToEncode = FromBitsToInt(m_rawPIFBytes);
                        break;
                    case PIFTypes.BitToBool:
                        elementToEncode = FromBitToBool(m_rawPIFBytes);
                        break;
                    case PIFTypes.BytesToByteArray:
                        elementToEncode = FromBytesToByteArray(m_rawPIFBytes);
                        break;
                    case PIFTypes.BitToLong:
                        elementToEncode = FromBitsToLong(m_rawPIFBytes);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The message lists the field settings and the original message; the original
                // exception is not attached as an inner exception.
                throw new ArgumentException($"offset:{offset} mask:{intMask} elementlengthInBits {elementlengthInBits} PIFType {PIFType} Msg: {ex.Message}");
            }

            return elementToEncode;
        }

        private object FromBytesToByteArray(byte[] PIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;
            return Utilities.ExtractBlock(PIF, m_PIFOffset, lengthOfElementInBytes);
        }

        /// <summary>
        /// Returns what PIFTools.BitOn reports for the byte at the offset under the mask.
        /// </summary>
        private object FromBitToBool(byte[] PIF)
        {
            return tools.BitOn(PIF[m_PIFOffset], m_PIFMask[0]);
        }

        private object FromPackedBitsToString(byte[] PIF)
        {
            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);
            string resultString = string.Empty;

            Byte[] rawBytes;

            rawBytes = Utilities.ExtractBlock(PIF, m_PIFOffset, lengthOfElementInBytes);

            var ps = new PackedString(rawBytes);

            return ps.ToString();
        }

        /// <summary>
        /// Copies up to four field bytes into a zeroed 4-byte buffer and reads an Int32, so shorter
        /// fields are zero-extended; e.g. 16 bits holding 0x34 0x12 gives 4660 on a little-endian
        /// machine. Fields longer than 32 bits keep only their first four bytes.
        /// </summary>
        private object FromBitsToInt(byte[] PIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;

            if (lengthOfElementInBytes == 0)
            {
                lengthOfElementInBytes = 1; // Bitcounts less than 8 will decode to Byte
            }

            byte[] initialBytes;
            byte[] extendedInt = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(Int32))];
            extendedInt.Initialize();

            initialBytes = Utilities.ExtractBlock(PIF, m_PIFOffset, lengthOfElementInBytes);

            int safeCopyValue = extendedInt.Length;
            if (initialBytes.Length < safeCopyValue)
            {
                safeCopyValue = initialBytes.Length;
            }

            Buffer.BlockCopy(initialBytes, 0, extendedInt, 0, safeCopyValue);

            return BitConverter.ToInt32(extendedInt, 0);
        }

        /// <summary>
        /// Same zero-extension as the int reader into 8 bytes; e.g. 24 bits holding 01 00 80 gives
        /// 8388609 on a little-endian machine.
        /// </summary>
        private object FromBitsToLong(byte[] PIF)
        {
            int lengthOfElementInBytes = m_lengthOfElementBits / 8;

            if (lengthOfElementInBytes == 0)
            {
                lengthOfElementInBytes = 1; // Bitcounts less than 8 will decode to Byte
            }

            byte[] initialBytes;
            byte[] extendedInt = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(Int64))];
            extendedInt.Initialize();

            initialBytes = Utilities.ExtractBlock(PIF, m_PIFOffset, lengthOfElementInBytes);

            int safeCopyValue = extendedInt.Length;
            if (initialBytes.Length < safeCopyValue)
            {
                safeCopyValue = initialBytes.Length;
            }

            Buffer.BlockCopy(initialBytes, 0, extendedInt, 0, safeCopyValue);

            return BitConverter.ToInt64(extendedInt, 0);
        }


        /// <summary>
        /// Reads length/8 bytes at the offset through Utilities.ExtractString.
        /// </summary>
        private object FromBitsToString(byte[] PIF)
        {
            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);

            return Utilities.ExtractString(PIF, m_PIFOffset, lengthOfElementInBytes);
        }


        private object FromBitsToIntArrays(byte[] PIF)
        {
            // Divides by 4 for one digit per nibble; e.g. 12 bits yields 3 digits from 2 bytes,
            // and the second byte's lower nibble is skipped.
            int lengthOfElementInBytes = (m_lengthOfElementBits / 4);
            int[] intArray = new int[lengthOfElementInBytes];

            intArray.Initialize();

            int i = 0;
            int pifLocation = m_PIFOffset;

            while (i < lengthOfElementInBytes)
            {
                intArray[i++] = ((PIF[pifLocation] >> 4) & 0xF); // Upper Nibble
                if (i < lengthOfElementInBytes)
                {
                    intArray[i++] = (PIF[pifLocation] & 0xF); // Lower Nibble
                }
                pifLocation++;
            }

            return intArray;
        }

        /// <summary>
        /// Returns the masked bits shifted down to bit 0; e.g. byte 0xB5 with mask 0x30 gives 0x30,
        /// shifted by 4 to 3.
        /// </summary>
        private object FromBitsToByte(byte[] PIF)
        {
            int shiftAmount = CalcNumberOfShifts(m_PIFMask[0]);
            return (byte)((PIF[m_PIFOffset] & m_PIFMask[0]) >> shiftAmount);
        }

        /// <summary>
        /// Counts trailing zero bits of the mask, stopping at 7; e.g. 0x30 gives 4, and 0 gives 7
        /// instead of looping forever.
        /// </summary>
        private int CalcNumberOfShifts(byte mask)
        {
            byte x = mask;
            int numShifts = 0;

            while ((x & 0x01) == 0)
            {
                numShifts++;
                x >>= 1;

                if (numShifts == 7)
                    break;
            }

            return numShifts;
        }

        private object FromPackedNumberToString(byte[] PIF)
        {
            int lengthOfElementInBytes = (m_lengthOfElementBits / 8);

            string num = tools.ExtractPackedNumberAsString(PIF, m_PIFOffset, lengthOfElementInBytes);

            // A packed value read as "0" is returned as null, so callers cannot tell zero apart
            // from null.
            if (num.Equals("0"))
            {
                num = null;
            }

            return num;
        }

        #endregion
    }
}
