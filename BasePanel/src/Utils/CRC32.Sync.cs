/*
 * Computes a table-driven CRC-32, most-significant bit first, with polynomial 0x04C11DB7, an
 * all-ones start and a final all-ones XOR. The width and the 256-entry table are static and shared
 * by all instances: the constructor sets the width, and CalculateCRC32 builds the table once
 * through sInitCrc32.
 */
namespace BasePanel.Utils
{
    public  class CRC32
    {  
            // The name of the algorithm.
            public const string CRC_NAME = "CRC-32";
 
            // The CRC's polynomial.
            public const uint POLYNOMIAL = 0x04C11DB7;
        
            // The initial CRC value.
            public const uint INITIAL_REMAINDER = 0xFFFFFFFF;
        
            // The final XOR value.
            public const uint FINAL_XOR_VALUE = 0xFFFFFFFF;

            public const uint CHECK_VALUE1 = 0xFC891918;

            public const uint CHECK_VALUE2 = 0x791AE8CE;

            public const uint CHECK_VALUE3 = 0x58C6215A;

            private static int WIDTH_CRC32;
          
            public CRC32()
            {
                WIDTH_CRC32 = sizeof(uint) * 8;
            }
            
            
            // The actual lookup table
            private static uint[] Crc32Table = new uint[256];
            private static bool _initTable = true;
            
            
            public static void sInitCrc32()
            {
                uint i, CurByte, nTopBit;
                byte bit;

                nTopBit = 1U << (WIDTH_CRC32 - 1);

                for (i = 0; i < 256; i++)
                {
                    // Puts the byte in the top 8 bits; e.g. i = 1 gives 0x01000000, which reaches
                    // the top bit after seven shifts and on the eighth becomes POLYNOMIAL, so
                    // Crc32Table[1] = 0x04C11DB7.
                    CurByte = i << (WIDTH_CRC32 - 8);

                    for (bit = 8; bit> 0; bit--)

                    {
                        if ((CurByte & nTopBit) == nTopBit)
                            CurByte = (CurByte << 1) ^ POLYNOMIAL;
                        else
                            CurByte <<= 1;
                    }

                    Crc32Table[i] = CurByte;
                }

            }

            public uint CalculateCRC32(byte[] message, int nBytes)
            {
                uint CRC, i, j;

                CRC = 0xFFFFFFFF;

                if (_initTable == true)
                {
                    sInitCrc32();
                    _initTable = false;
                }

                // With nBytes of zero or less the loop is skipped and the result is 0.
                for (j = 0; (long)j < nBytes; j++)
                {
                    // The CRC's top byte XOR the next message byte picks the entry that the next
                    // line folds in after shifting that byte out.
                    i = (uint)(((int) (message[j] ^ ( CRC >> WIDTH_CRC32 - 8))) & 0xffU);
                    CRC = ( Crc32Table[i] ^ ( CRC << 8));
                }

                return CRC ^ FINAL_XOR_VALUE;

            }
              
    }
}
