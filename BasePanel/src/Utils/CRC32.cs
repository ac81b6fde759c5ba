/*
 * Computes a 32-bit CRC over a byte array, most significant bit first, through a 256-entry lookup
 * table built from the polynomial. Each instance builds its table on its first CalculateCRC32
 * call, then reuses it; the register starts at all ones and the result is inverted.
 */
namespace BasePanel.Utils
{
    using System;

    /// <summary>
    /// Calclulating CRC32
    /// </summary>
    public class CRC32
    {
        #region Constants
        public const string CRC_NAME = "CRC-32";
        public const UInt32 POLYNOMIAL = 0x04c11db7;
        public const UInt32 INITIAL_REMAINDER = 0xffffffff;
        public const UInt32 FINAL_XOR_VALUE = 0xffffffff;
        public const UInt32 CHECK_VALUE1 = 0xfc891918;
        public const UInt32 CHECK_VALUE2 = 0x791ae8ce;
        public const UInt32 CHECK_VALUE3 = 0x58c6215a;
        #endregion

        #region Members
        // Prototype for generating CRC-32.
        private static Int32 WIDTH_CRC32;
        UInt32[] Crc32Table = new UInt32[256];
        private bool _initTable = true;
        #endregion

        #region Constructors
        public CRC32()
        { 
            WIDTH_CRC32 = 32;
        }
        #endregion

        #region Methods

        /// <summary>Processes CRC No 32 bits table</summary>
        public void sInitCrc32()
        {
            UInt32 remainder;
            byte b;
            // The constructor sets the width to 32, so this is 0x80000000, the register's top bit.
            UInt32 topbit = (UInt32)(1 << (WIDTH_CRC32 - 1));

            for (UInt32 iDividend = 0; iDividend < 256; iDividend++)
            {
                // Shifting by 24 places the dividend byte in the register's top byte, e.g. 0x01
                // becomes 0x01000000.
                remainder = (UInt32)(iDividend << (WIDTH_CRC32 - 8));
                for (b = 8; b > 0; b--)
                {
                    // When the top bit is set, it is shifted out and the polynomial is XORed in.
                    if ((remainder & topbit) == topbit)
                    {
                        remainder = (remainder << 1) ^ POLYNOMIAL; //Regular algorithm
                    }
                    else
                    {
                        remainder = (remainder << 1);
                    }
                }
                Crc32Table[iDividend] = remainder;
            }
        }

        /// <summary>
        /// Reads the first nBytes bytes, so nBytes must not exceed message.Length.
        /// </summary>
        public UInt32 CalculateCRC32(byte[] message, int nBytes)
        {
            UInt32 crc = INITIAL_REMAINDER;

            if (_initTable == true)
                {
                    sInitCrc32();
                    _initTable = false;
                }

            {
                //Funcion que calcula el CRC
                UInt32 data;
                for (UInt32 k = 0; k < nBytes; k++)
                {
                    // The register's top byte XORed with the next byte gives a table index from 0
                    // to 255; with crc 0xffffffff and byte 0x01 the index is 0xfe.
                    data = (message[k] ^ (crc >> (WIDTH_CRC32 - 8)));
                    crc = Crc32Table[data] ^ (crc << 8);
                }
            }


            // Inverts all 32 bits.
            return (crc ^ INITIAL_REMAINDER);
        }
    }
    #endregion
}
