/*
 * Numbers the report formats 0 to 17. The trailing names are aliases, so ContactIdTcp is the same
 * value as ContactIdDc09TcIp (3) and FBI the same as ContactId (0).
 */
namespace Ixdalin.PanelConfig.Interfaces.Enumeration
{
    public enum ReportingFormats
    {
        ContactId,
        Modem4,
        SiaDc09TcIp,
        ContactIdDc09TcIp,
        SiaDc09Udp,
        ContactIdDc09Udp,
        CsvIp,
        Sia = 7,
        SiaDcs = 8,
        SiafastIp = 9,
        Siaip2 = 10,
        Siaip3 = 11,
        ModemIIICsv = 12,
        NetIp = 13,
        VisonKeyAes = 14,
        VisonKeyDes = 15,
        VisonKeyOptional = 16,
        VisonKeyRequired = 17,

        // Other names of the same formats used by the assistant and the image mapping.
        ContactIdTcp = ContactIdDc09TcIp,
        ContactIdUdp = ContactIdDc09Udp,
        SiaTcp = SiaDc09TcIp,
        SiaUdp = SiaDc09Udp,
        /// <summary>
        /// SIA and Sia are both 7 and differ only in case, so ToString on 7 may give either name.
        /// </summary>
        SIA = Sia,
        FBI = ContactId
    }
}
