/*
 * Code-behind for the area chapter's wizard. It binds the view to its chapter view model. When the
 * assistant options hide intro pages, it drops the first wizard page so the chapter opens on the
 * identity page.
 */
using System.Windows;
using System.Windows.Controls;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area
{
    public partial class AreaChapterView
    {
        public AreaChapterView(AreasChapterViewModel vm)
        {
            MenuName = "Area";
            ViewModel = vm;
            DataContext = ViewModel;
            InitializeComponent();

            if (AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
            {
                _wizardPages.RemoveAt(0); // remove the intro page
                AreaIdentityWizardPage.BackVisibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Must pick the same start page that the constructor leaves first, reading the same
        /// option.
        /// </summary>
        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = AssistantBootstrapper.AccountAssistantOptions.HideIntroPages ? AreaIdentityWizardPage : AreaIntroWizardPage;
        }
    }
}
