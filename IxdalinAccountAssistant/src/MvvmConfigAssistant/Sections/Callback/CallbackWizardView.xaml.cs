/*
 * Window for the Callback section. The view model is set as DataContext before
 * InitializeComponent. Save writes the edits back through Replace. Closing asks for confirmation
 * only when IsDirty reports unsaved changes. The Cancel button calls Close, which raises Closing,
 * so it passes through the same prompt.
 */
using System.ComponentModel;
using System.Windows;
using Syncfusion.Windows.Tools.Controls;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback
{
    /// <summary>
    /// Interaction logic for CallbackWizardView.xaml
    /// </summary>
    public partial class CallbackWizardView : Window
    {
        private readonly CallbackWizardViewModel _vm;

        public CallbackWizardView(CallbackWizardViewModel vm)
        {
            _vm = vm;
            DataContext = vm;
            InitializeComponent();
        }

        void Save(object sender, RoutedEventArgs e)
        {
           _vm.Replace();
        }

        void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            if (_vm.IsDirty()) //has settings changed
            {
                // No is the default button, so pressing Enter keeps the window open.
                var result = MessageBox.Show("The Callback section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Closing Callback Section", MessageBoxButton.YesNo, MessageBoxImage.Question,MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    // Cancelling the Closing event leaves the window and its unsaved edits in
                    // place.
                    e.Cancel = true;
                }
            }
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

    }
}
