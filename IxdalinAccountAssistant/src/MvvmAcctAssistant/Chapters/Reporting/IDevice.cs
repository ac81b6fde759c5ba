/*
 * Contract for a reporting destination device with a number, group, name and selectability.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public interface IDevice
    {
        int DestinationNumber { get; set; }
        DestinationDeviceGroups DeviceType { get; set; }
        string Name { get; set; }
        bool IsSelectable { get; set; }
    }
}
