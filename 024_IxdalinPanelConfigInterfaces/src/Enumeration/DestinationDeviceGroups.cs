namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum DestinationDeviceGroups
    {
        /// <summary>
        /// NoDevice is 0, so a new ReportDestination targets no device.
        /// </summary>
        NoDevice,
        Ethernet,
        Cellular,
        Phone,
        Sdi2
    }
}
