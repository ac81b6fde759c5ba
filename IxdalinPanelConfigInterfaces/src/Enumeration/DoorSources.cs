namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    /// <summary>
    /// Disabled is 0, so an unset door source means disabled.
    /// </summary>
    public enum DoorSources
    {
        Disabled,
        SdiD9210Cb901,
        Sdi2B901,
        Wireless = 3,

        // A hardwired door stores source 0 in the image, a wireless one source 2.
        Invalid = Disabled,
        Hardwired = Disabled,
        WirelessDoor = Wireless,
        Radio = Wireless
    }
}
