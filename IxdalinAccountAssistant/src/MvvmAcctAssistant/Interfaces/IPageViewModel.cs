namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces
{
    /// <summary>
    /// Text shown at the top of each assistant page. Both strings are settable, so a page can
    /// change them while it is displayed.
    /// </summary>
    public interface IPageViewModel
    {
        /// <summary>
        /// ie: Welcome, AccoutInfo, etc.
        /// Displays on page ONLY so we know what to do.
        /// </summary>
        string PageTagLine { get; set; }

        /// <summary>
        /// Multi-line text displayed at the top of the page explaining how to do the next step.
        /// </summary>
        string PageInstructionsText { get; set; }
    }
}
