namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    /// <summary>
    /// Plug-in cellular destination. Its display name includes the destination number.
    /// </summary>
    public sealed class CellularDevice : Device, IDevice
    {
        public CellularDevice()
        {
            // The name is built once, from DestinationNumber as it stands when the object is
            // created.
            Name = $"Plug-in Cellular IP, {DestinationNumber}";
        }
    }
}
