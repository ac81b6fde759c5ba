/*
 * IDevice implementation that carries only a destination number.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class NoDevice : IDevice
    {
        public int DestinationNumber { get; set; }

        public override string ToString()
        {
            return string.Format("DestinationNumber: {0}", DestinationNumber);
        }

    }
}
