/*
 * Binds the welcome chapter to its view model and can send the wizard back to the greeting page.
 */
using System.Windows;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome
{
    /// <summary>
    /// Interaction logic for WelcomeChapterView.xaml
    /// </summary>
    public partial class WelcomeChapterView
    {
        public WelcomeChapterView(WelcomeChapterViewModel vm)
        {
            // Set before InitializeComponent so XAML bindings find the view model when they are
            // created.
            ViewModel = vm;
            DataContext = ViewModel;
            MenuName = "Welcome";
            InitializeComponent();
        }
        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = GreetingPage;
        }
    }
}
