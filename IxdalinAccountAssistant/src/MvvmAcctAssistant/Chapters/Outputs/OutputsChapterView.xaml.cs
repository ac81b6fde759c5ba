/*
 * Builds the Outputs chapter view around the given view model and sets it as the data context
 * before the XAML loads. When the options hide intro pages, the intro page is dropped from the
 * wizard and the data page's Back button is hidden. Resetting the chapter then starts on the data
 * page instead of the intro page.
 */
using Microsoft.Win32;
using Syncfusion.Windows.Tools.Controls;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;
using WizardPage = Syncfusion.Windows.Tools.Controls.WizardPage;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs
{
    /// <summary>
    ///     Interaction logic for OutputsChapterView.xaml
    /// </summary>
    public partial class OutputsChapterView
    {
		public OutputsChapterView(OutputsChapterViewModel vm)
        {
			MenuName = "Outputs";
            ViewModel = vm;
			DataContext = ViewModel;
			InitializeComponent();
            if (Roots.AssistantBootstrapper.AccountAssistantOptions.HideIntroPages)
            {
                // This runs after InitializeComponent because _wizardPages is only filled then,
                // and index 0 must be the intro page for this removal to be right.
                _wizardPages.RemoveAt(0);
                OutputsDataWizardPage.BackVisibility = System.Windows.Visibility.Hidden;
            }
		}

        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = Roots.AssistantBootstrapper.AccountAssistantOptions.HideIntroPages ? this.OutputsDataWizardPage : this.OutputsIntroWizardPage;
        }
    }
}
