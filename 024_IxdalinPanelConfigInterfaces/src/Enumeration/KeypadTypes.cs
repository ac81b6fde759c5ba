namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// None is pinned to 0, and the keypad types follow from 1.
    /// </summary>
    public enum KeypadTypes
    {
        // ReSharper disable once InconsistentNaming
        None = 0,

        B91XBasicKeypad,

        B92XTwoLineKeypad,

        B93XAtmStyleKeypad,

        B94XTouchScreenKeypad,

        D125XRbFireKeypad,

        D126XLcdKeypad
    }
}
