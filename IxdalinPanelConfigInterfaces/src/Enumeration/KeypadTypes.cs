/*
 * Numbers the keypad kinds. None is 0, the six hardware families take 1 through 6, and the image
 * names run on explicitly from 7 to 27.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum KeypadTypes
    {
        // ReSharper disable once InconsistentNaming
        None = 0,

        B91XBasicKeypad,

        B92XTwoLineKeypad,

        B93XAtmStyleKeypad,

        B94XTouchScreenKeypad,

        D125XRbFireKeypad,

        D126XLcdKeypad,

        // Keypad kinds as the image reader and writers name them.
        Keypad = 7,
        LCDKeypad = 8,
        Touchscreen = 9,
        Sak = 10,
        NonSak = 11,
        Digital = 12,
        Advanced = 13,
        Emulator = 14,
        EmulatorKeyFobInterface = 15,
        LCDKeyFobInterface = 16,
        OnBoard = 17,
        RemoteAccessAlpha_PC5204 = 18,
        SdiDiagnostic = 19,
        VirtualKeypad = 20,
        WiredAlphanumeric = 21,
        WiredSecurityOnly = 22,
        eGP250_BLACK = 23,
        eGP250_BLUE = 24,
        eGP250_RED = 25,
        eGP250_WHITE = 26,
        eSIO80N = 27,
        /// <summary>
        /// eNONE shares value 0 with None, so ToString on that value may give either name; compare
        /// values, not names.
        /// </summary>
        eNONE = None
    }
}
