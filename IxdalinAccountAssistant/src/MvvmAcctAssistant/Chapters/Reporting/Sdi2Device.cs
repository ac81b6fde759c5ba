/*
 * An SDI2 reporting destination whose Name combines its address and destination numbers, e.g.
 * address 2 and destination 5 give "SDI2 Address 2 (#5)".
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class Sdi2Device : Device, IDevice
    {
        private int _addressNumber;

        public Sdi2Device()
        {
            // The name is built here and again whenever AddressNumber or DestinationNumber is set.
            SetName();
        }

        public int AddressNumber
        {
            get { return _addressNumber; }
            set
            {
                _addressNumber = value;
                SetName();
            }
        }

        public override int DestinationNumber
        {
            get { return base.DestinationNumber; }
            set
            {
                // The base value is stored before SetName so that the name reads the new number.
                base.DestinationNumber = value;
                SetName();
            }
        }

        /// <summary>
        /// Both numbers are read at call time, so whichever one changed last is reflected along
        /// with the current value of the other.
        /// </summary>
        private void SetName()
        {
            Name = $"SDI2 Address {AddressNumber} (#{DestinationNumber})";
        }
    }
}
