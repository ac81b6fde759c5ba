namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// Disabled is 0, so an unset door source means disabled.
    /// </summary>
    public enum DoorSources { Disabled, SdiD9210Cb901, Sdi2B901 }
}
