namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// This order sets the Languages ids, so reordering renumbers every keypad language.
    /// </summary>
    public enum KeypadLanguages
    {
        English,
        French,
        Spanish,
        Portuguese,
        Chinese,
        Polish,
        Italian,
        Greek,
        Hungarian,
        German,
        Dutch,
        Swedish,
    }
}
