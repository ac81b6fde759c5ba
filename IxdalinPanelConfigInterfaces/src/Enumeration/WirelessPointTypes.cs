/*
 * Wireless point makers: None is 0, Radionics 1 and Inovonics 2. Radion and Wireless are other
 * names for 1, and NineT for 2.
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum WirelessPointTypes
    {
        None,
        Radionics,
        Inovonics,
        Radion = Radionics,
        Wireless = Radionics,
        NineT = Inovonics
    }
}
