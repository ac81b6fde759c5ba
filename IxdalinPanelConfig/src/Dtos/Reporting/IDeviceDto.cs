/*
 * Gives reporting devices a destination number that can be read and set.
 */
namespace Ixdalin.PanelConfig.Dtos.Reporting
{
    public interface IDeviceDto
    {
        int DestinationNumber { get; set; }
    }
}
