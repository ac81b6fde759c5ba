/*
 * Nine PIF item kinds, numbered 0 to 8 in declaration order, so inserting a member shifts the
 * later values.
 */
using BasePanel.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace BasePanel.PIF {
    public enum PIFTypes {
        NullPaddedString,
        PackedString,
        BitToByte,
        BitToInt,
        PackedNumber,
        NibblesToIntArray,
        BitToBool,
        BytesToByteArray,
        BitToLong
    }
}
