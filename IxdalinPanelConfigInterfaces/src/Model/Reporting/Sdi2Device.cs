/*
 * An SDI2 reporting device, identified by its destination number and its SDI2 address number.
 */
namespace Ixdalin.PanelConfig.Interfaces.Model.Reporting
{
    public class Sdi2Device : IDevice
    {
        public int DestinationNumber { get; set; }

        public int AddressNumber { get; set; }

        /// <summary>
        /// Prints both numbers, for example "DestinationNumber: 1, AddressNumber: 2".
        /// </summary>
        public override string ToString()
        {
            return $"DestinationNumber: {DestinationNumber}, " +
                   $"AddressNumber: {AddressNumber}";
        }
    }
}
