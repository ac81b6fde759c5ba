namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum PointSources
    {
        /// <summary>
        /// Unassigned is 0, the default for an unset point source.
        /// </summary>
        Unassigned,
        OctoInput,
        Wireless,
        Onboard,
        Output,
        Keypad,
        IpCamera,
        Doors
    }
}
