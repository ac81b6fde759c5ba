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
        Sdi2,
        ModemXmit = 5,
        PowerSerieNetIpAddress = 6,

        // Other names of the same groups used by the image mapping and the assistant.
        None = NoDevice,
        NotSpecified = NoDevice,
        Ip = Ethernet,
        NetIPAddress = Ethernet,
        DestinationDeviceGroup1 = Ethernet,
        MobilNetIp = Cellular,
        Pstn = Phone,
        PSTN = Phone,
        TelephoneChannelNumber = Phone,
        SDI2 = Sdi2
    }
}
