/*
 * Supplies the tag line and the fixed instruction text for the Outputs chapter's intro page.
 * Navigation from this page is always allowed.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    public class OutputsIntroPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public OutputsIntroPageViewModel()
        {
            PageTagLine = "Wire up outputs for more control";
			// The instructions are built from joined literals. Each \n\n starts a new paragraph in
			// the displayed text.
			PageInstructionsText = "Your control panel has outputs that can " +
			                       "activate devices (e.g. bells, sirens) for alarm events (fire, gas, or burglar alarms), " +
			                       "for sensor reset, or for many other events.\n\n" +
			                       "You can modify the on-board output names within the Account Assistant " +
			                       "and you can view their current configuration.\n\n" +
			                       "To modify output configuration options, close the Account Assistant and open in Panel View.";

        }

        #region Properties

        #endregion

        #region Fields
        #endregion

        #region IPageViewModel Members

        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }
        #endregion

        #region IWizardNav Members

        /// <summary>
        /// Always true, and the setter ignores the value, so the intro page never blocks moving to
        /// the next page.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set {  }
        }

        #endregion
    }
}
