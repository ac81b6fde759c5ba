/*
 * Common contract for reporting devices: each carries a settable destination number.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public interface IDevice
    {
        int DestinationNumber { get; set; }
    }
}
