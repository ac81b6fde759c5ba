/*
 * Hosts the web proxy wizard as a window around its view model. Save writes the edits through the
 * view model and Cancel closes the window. Closing while the view model reports unsaved changes
 * asks for confirmation, and the window stays open on No.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy
{
    using Syncfusion.Windows.Tools.Controls;
    using System.ComponentModel;
    using System.Windows;

    public partial class WebProxyWizardView : Window
    {
        private readonly WebProxyWizardViewModel _webProxyWizardViewModel;

        public WebProxyWizardView(WebProxyWizardViewModel vm)
        {
            _webProxyWizardViewModel = vm;
            DataContext = vm;
            InitializeComponent();

            // Move the password to the Password Box instead of the databinding
            WebProxyInfoPageView.WebProxyPasswordBox.Password = vm.OperatorSpecificPassword;
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            // Saving does not close the window; it only persists the edits and resets the dirty
            // baseline in the view model.
            _webProxyWizardViewModel.Replace();
        }

        private void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            if (!_webProxyWizardViewModel.IsDirty())
            {
                return;
            }

            // No is the default button, so pressing Enter keeps the window open.
            MessageBoxResult closeConfirmation = MessageBox.Show("The Web Proxy section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Closing Web Proxy Section", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (closeConfirmation == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        private void CancelClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
