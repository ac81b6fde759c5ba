/*
 * Reporting device that carries only its destination number, implementing IDevice.
 */
using Ixdalin.PanelConfig.Interfaces.Enumeration;

namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class CellularDevice : IDevice
    {
        public int DestinationNumber { get; set; }

        /// <summary>
        /// Text shows the destination number.
        /// </summary>
        public override string ToString()
        {
            return string.Format("DestinationNumber: {0}", DestinationNumber);
        }

    }
}
