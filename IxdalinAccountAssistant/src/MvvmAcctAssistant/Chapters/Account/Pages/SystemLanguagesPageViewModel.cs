using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public class SystemLanguagesPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }


        /// <summary>
        /// Constructs the object.
        /// </summary>
        public SystemLanguagesPageViewModel()
        {
            PageTagLine = "";
            PageInstructionsText =
                "Your system supports two languages, which are displayed at the keypad. User’s language " +
                "preferences can be configured in the Users chapter.";
        }
             

        /// <summary>
        /// Nothing on this page is validated, so moving to the next page is always allowed. The
        /// setter discards any value.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set { }
        }
    }


}
