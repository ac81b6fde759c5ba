using System;
using System.Text;


namespace BasePanel.Utils
{
    /// <summary>
    /// Utility class for representing data in a compact format, used in the PIF format.
    /// Serves 2 purposes, to uncompress, and to compress (pack) PIF text strings.
    /// </summary>
    public class PackedString
    {
        private readonly byte[] _uncompressedStringByteArray;
        private readonly byte[] _packedStringByteArray;
        /// <summary>
        /// Constructor, receives a packed byte array and uncompresses it.
        /// </summary>
        /// <param name="packedStringBtyeArray"></param>
        public PackedString(byte[] packedStringBtyeArray)
        {
            // The packed input is kept as given, and ToByteArray hands back this same array.
            _packedStringByteArray = packedStringBtyeArray;
            // Every 3 packed bytes hold four 6-bit characters.
            if ((packedStringBtyeArray.Length % 3) != 0)
            {
                throw new ArgumentException("A PackedString must have a length multiple of 3.", "packedStringBtyeArray");
            }
            // Example: 12 packed bytes unpack to 16 characters.
            int length = (packedStringBtyeArray.Length * 4) / 3;
            _uncompressedStringByteArray = new byte[length];
            for (int i = 0; i < (packedStringBtyeArray.Length / 3); i++)
            {
                int unpackedIndex = (i * 4);
                int packedIndex = i * 3;

                // Char 0 is the top 6 bits of byte 0. Char 1 is the low 2 bits of byte 0 plus the
                // top 4 of byte 1. Char 2 is the low 4 bits of byte 1 plus the top 2 of byte 2.
                // Char 3 is the low 6 bits of byte 2.
                _uncompressedStringByteArray[unpackedIndex] = Convert.ToByte((packedStringBtyeArray[packedIndex] >> 2) & 0x3F);

                _uncompressedStringByteArray[unpackedIndex + 1] = Convert.ToByte((packedStringBtyeArray[packedIndex] << 4) & 0x30);
                _uncompressedStringByteArray[unpackedIndex + 1] |= Convert.ToByte((packedStringBtyeArray[packedIndex + 1] >> 4) & 0x0F);

                _uncompressedStringByteArray[unpackedIndex + 2] = Convert.ToByte((packedStringBtyeArray[packedIndex + 1] << 2) & 0x3C);
                _uncompressedStringByteArray[unpackedIndex + 2] |= Convert.ToByte((packedStringBtyeArray[packedIndex + 2] >> 6) & 0x03);

                _uncompressedStringByteArray[unpackedIndex + 3] = Convert.ToByte(packedStringBtyeArray[packedIndex + 2] & 0x3F);

                for (int j = 0; j < _uncompressedStringByteArray.Length; j++)
                {
                    // Codes 0x00-0x1F become 0x40-0x5F, and codes 0x20-0x3F stay as they are. This
                    // restores the ASCII range 0x20-0x5F that ToPackedStringByteArray accepts.
                    if (_uncompressedStringByteArray[j] <= 0x1F)
                    {
                        _uncompressedStringByteArray[j] += 0x40; // Add hex 40
                    }
                }
            }
        }

        /// <summary>
        /// Overrides the toString to return a uncompressed, ASCII, char array.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Every unpacked byte is at most 0x5F, so ASCII decoding gives one character per byte.
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            return asciiEncoding.GetString(_uncompressedStringByteArray);
        }

        /// <summary>
        /// Returns a byte array representation of the packed string.
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteArray()
        {
            return _packedStringByteArray;
        }
    }
}
