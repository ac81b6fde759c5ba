namespace Ixdalin.Core.Enumerations
{
    /// <summary>
    /// Panel product ids as the panel reports them in its identification reply (a protocol byte
    /// cast to this type), so the values follow the panel type numbers of RPSEnums.PanelTypes.
    /// </summary>
    public enum ProductIds
    {
        B3512 = 168,
        B4512 = 160,
        B5512 = 164,
        B6512 = 169,
        B501 = 0x4A,
        B508 = 0x52,
        B510 = 0x4B,
        B512 = 0x4C
    }
}
