namespace BasePanel.PIF
{
    /// <summary>
    /// Ways a PIF field is decoded from the raw bytes; values are implicit, so reordering changes
    /// their numbers.
    /// </summary>
    public enum PIFTypes
    {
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
