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
        SecondaryLanguageIsMulitbyte = 4,

        // Names the assistant uses for the plain (not UTF-8) set of extended ASCII characters.
        None = NotUtf8,
        CxTextSet = NotUtf8
    }
}
