/*
 * A cellular IP reporting destination whose Name follows its destination number, e.g. number 4
 * gives "Plug-in Cellular IP, 4".
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public sealed class CellularDevice : Device, IDevice
    {
        public CellularDevice()
        {
            // The name is built here and again whenever DestinationNumber is set.
            Name = $"Plug-in Cellular IP, {DestinationNumber}";
        }

        public override int DestinationNumber
        {
            get { return base.DestinationNumber; }
            set
            {
                // The base value is stored first so that the rebuilt name reads the new number.
                base.DestinationNumber = value;
                Name = $"Plug-in Cellular IP, {DestinationNumber}";
            }
        }
    }
}
