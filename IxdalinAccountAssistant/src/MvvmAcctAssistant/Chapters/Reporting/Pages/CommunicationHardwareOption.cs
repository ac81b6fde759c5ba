/*
 * A plain label-and-flag pair for a selectable option; it raises no change notifications.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    public class CommunicationHardwareOption
    {
        public string DisplayName { get; set; }
        public bool IsSelected { get; set; }

        public CommunicationHardwareOption()
        { }
    }
}
