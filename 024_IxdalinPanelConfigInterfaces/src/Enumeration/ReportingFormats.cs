namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum ReportingFormats
    {
        /// <summary>
        /// ContactId is 0, the default PhoneDevice.ReportingFormat.
        /// </summary>
        ContactId,
        Modem4,
        SiaDc09TcIp,
        ContactIdDc09TcIp,
        SiaDc09Udp,
        ContactIdDc09Udp,
        CsvIp
    }
}
