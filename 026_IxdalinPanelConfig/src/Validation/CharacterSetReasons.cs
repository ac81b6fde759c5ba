using System;

namespace Ixdalin.PanelConfig.Validation
{
    /// <summary>
    /// Values combine bitwise. NotUtf8 is zero, meaning no reason applies.
    /// </summary>
    [Flags]
    public enum CharacterSetReasons
    {
        NotUtf8 = 0,
        Utf8EnforcedAlready = 1,
        PrimaryLanguageIsMultibyte = 2,
        SecondaryLanguageIsMulitbyte = 4
    }
}
