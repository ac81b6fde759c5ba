/*
 * Supplies the fixed tag line and instruction text for the users intro page, and reports that the
 * wizard may always move on from it.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages
{
    public class UsersIntroPageViewModel: ViewModelBase,IPageViewModel, IWizardNav
    {
        public UsersIntroPageViewModel()
        {
            this.PageTagLine = "It's all about the users";
            this.PageInstructionsText =
                "This chapter enables you to add users, grant authorization, and customize their functionality.\n\nEach user is assigned an Authority Level. Authority Levels may be modified in Panel View. The Passcode will be entered at the keypad to gain access to the system and turn the security on or off (if permitted).\n\nUsers enter their passcode at a keypad to access the functions allowed by their authority level.";
        }

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        /// <summary>
        /// The getter is constant and the setter discards its value, so nothing can block the Next
        /// step on this page.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set { }
        }
    }
}
