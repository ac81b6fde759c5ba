using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public class ContactInformationPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }


        /// <summary>
        /// Constructs the object.
        /// </summary>
        public ContactInformationPageViewModel()
        {
            PageTagLine = "";
            PageInstructionsText = "These are all optional but may prove to be helpful for your records.";
        }

        /// <summary>
        /// Every field on this page is optional, so the page never blocks the Next button.
        /// Assignments are ignored.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set { }
        }
    }


}
