/*
 * Intro page view model with fixed tagline and instruction text about areas. It has no input, so
 * CanGoNextPage is always true and assignments to it are discarded, which leaves Next always
 * available on this page.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public class AreaIntroPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public AreaIntroPageViewModel()
        { 
            PageTagLine = "Group and organize with Areas";
            PageInstructionsText = "You can assign points, outputs, and users by areas. Areas can be turned On (arm) and Off (disarm) independently. For example, the protection for a small commercial installation could be configured for two areas: office and warehouse.\n\nUsing the Account Assistant, you can configure Area 1. One area is sufficient for most basic installations. If you need to configure more than one area, close the Account Assistant and open in Panel View.";

        }
        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }
        public bool CanGoNextPage { get
        {
            return true;
        }
            set { }
        }
    }
}
