/*
 * Code-behind for the users chapter that binds it to its view model. When the bootstrapper's
 * options hide intro pages, it drops the first wizard page and hides the Back button on the
 * manager page. ResetToChapterStartPage picks the matching start page.
 */
using System.Windows;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users
{
    /// <summary>
    /// Interaction logic for UsersChapterView.xaml
    /// </summary>
    public partial class UsersChapterView
    {
        public UsersChapterView(UsersChapterViewModel vm)
        {
            MenuName = "Users";
            ViewModel = vm;
            DataContext = ViewModel;

            InitializeComponent();

            if (AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
            {
                _wizardPages.RemoveAt(0);
                UserMangagerWizardPage.BackVisibility = Visibility.Hidden;
            }
        }


        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = AssistantBootstrapper.AccountAssistantOptions.HideIntroPages
                ? UserMangagerWizardPage
                : UserIntroWizardPage;
        }
    }
}
