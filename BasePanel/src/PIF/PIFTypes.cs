/*
 * Names how each raw PIF field is decoded, with aliases that map every panel family's type names
 * onto the same nine base values.
 */
namespace BasePanel.PIF
{
    public enum PIFTypes
    {
        /// <summary>
        /// The base values are numbered 0 to 8 in declaration order, so reordering them changes the
        /// numbers their aliases share.
        /// </summary>
        NullPaddedString,
        PackedString,
        BitToByte,
        BitToInt,
        PackedNumber,
        NibblesToIntArray,
        BitToBool,
        BytesToByteArray,
        BitToLong,

        // Names the item libraries of each panel family use for the same decodings.
        TrueFalse = BitToBool, BOOL = BitToBool, Bit = BitToBool, u_bool = BitToBool, CHECKBOX = BitToBool,
        /// <summary>
        /// Because aliases share values, calling ToString on a base value may print any of its
        /// alias names.
        /// </summary>
        UnsignedNumeric = BitToByte, BYTE = BitToByte, Byte = BitToByte, u_char = BitToByte, UINT8 = BitToByte, DECNUM = BitToByte,
        UnsignedNumericMultiByte = BitToInt, INT = BitToInt, Integer = BitToInt, bit_16 = BitToInt, UINT16 = BitToInt, UINT = BitToInt,
        AlphaWithNull = NullPaddedString, ASCIIZ = NullPaddedString, ASCIIASCIZ = NullPaddedString, ascii = NullPaddedString, Empty = NullPaddedString, UNICODE = NullPaddedString,
        Alpha = PackedString, STRING = PackedString, ASCII = PackedString, bit_array = PackedString,
        PackedTelephoneNumberBCD = NibblesToIntArray, BCDARRAY = NibblesToIntArray, Hex = NibblesToIntArray, packed_bcd = NibblesToIntArray, ASCIIHex = NibblesToIntArray, STR1 = NibblesToIntArray,
        /// <summary>
        /// HEX maps to BytesToByteArray while Hex maps to NibblesToIntArray, so type names must be
        /// parsed case-sensitively.
        /// </summary>
        HexString = BytesToByteArray, BCD = BytesToByteArray, Bytes = BytesToByteArray, array8 = BytesToByteArray, Binary_255 = BytesToByteArray, HEX = BytesToByteArray,
        PackedBCD = PackedNumber, BINARYFROMBCD = PackedNumber, AtradosHex = PackedNumber, ASCIIHexRightJustifiedZeroPadded = PackedNumber, STR4 = PackedNumber, bit_24 = PackedNumber
    }
}
