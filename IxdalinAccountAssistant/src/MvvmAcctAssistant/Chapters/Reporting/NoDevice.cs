/*
 * A device entry named "No Device" when it is constructed.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class NoDevice : Device, IDevice
    {
        public NoDevice()
        {
            Name = "No Device";
        }
    }
}
