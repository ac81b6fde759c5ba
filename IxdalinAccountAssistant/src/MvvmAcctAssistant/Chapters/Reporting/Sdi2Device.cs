namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    /// <summary>
    /// Bus-connected destination identified by an address and a destination number.
    /// </summary>
    public class Sdi2Device : Device, IDevice
    {
        public Sdi2Device()
        {
            // The name is built once, from AddressNumber and DestinationNumber as they stand at
            // construction.
            Name = $"SDI2 Address {AddressNumber} (#{DestinationNumber})";
        }

        public int AddressNumber { get; set; }
    }
}
