/*
 * Numbers the keypad languages from English at 0 upward. Danish through ForFutureUse are pinned at
 * 12 to 20, and Portugese is a second name for Portuguese's 3.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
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
        Danish = 12,
        Turkish = 13,
        Arabian = 14,
        Korean = 15,
        Czech = 16,
        Finnish = 17,
        Norwegian = 18,
        Russian = 19,
        ForFutureUse = 20,
        Portugese = Portuguese,
    }
}
