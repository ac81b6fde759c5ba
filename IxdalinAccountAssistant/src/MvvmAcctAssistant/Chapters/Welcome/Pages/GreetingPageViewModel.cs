/*
 * Holds the welcome page's fixed text, an empty tag line and multi-paragraph instructions about
 * wizard navigation, and reports that forward navigation is allowed.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome.Pages
{
    public class GreetingPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {

        public GreetingPageViewModel()
        {
            PageTagLine = "";

            // Verbatim string, so its line breaks and blank lines appear in the displayed
            // instructions exactly as written.
            PageInstructionsText = @"The Account Assistant simplifies B Series control panel setup and configurations with a step-by-step guide through the most commonly used RPS parameters.

The navigation pane to the left will allow you to jump directly to any chapter while selecting Next and Back at the bottom of each page will move you through the chapters.

The default behavior when double-clicking a Panel listed in RPS is to open the Account Assistant.  This Default Account View can be changed to Panel View by editing your RPS Operator settings

Account Assistant can also be reopened from the Panel List using the Operations menu or right clicking a specific control panel.



Click Begin to get started.";
        }

        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }

        /// <summary>
        /// Always reports true; values assigned through the setter are discarded, so it cannot be
        /// switched off.
        /// </summary>
        public bool CanGoNextPage
        {
            get => true;
            set {}
        }
    }
}
