/*
 * Window hosting the cloud section. It takes a CloudWizardViewModel as DataContext, saves through
 * the view model's Replace, and uses IsDirty when closing to ask before unsaved edits are dropped.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud
{
    /// <summary>
    ///     Interaction logic for CloudWizardView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class CloudWizardView : Window
    {
        private readonly CloudWizardViewModel _vm;

        public CloudWizardView(CloudWizardViewModel vm)
        {
            _vm = vm;
            // DataContext is set before InitializeComponent, so bindings created from XAML resolve
            // against the view model straight away.
            DataContext = vm;
            InitializeComponent();
            // The stored password is pushed into the PasswordBox by hand because it cannot be
            // bound. This fires the page's PasswordChanged handler, which writes the same value
            // back and is skipped as unchanged.
            CloudInfoPageView.CloudPasswordBox.Password = vm.Password;
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            _vm.Replace();
        }

        private void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            // The prompt is shown only when IsDirty reports changes. Answering No cancels the
            // close, and the default button is No.
            if (_vm.IsDirty() && MessageBox.Show("The Cloud section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Closing Cloud Section", MessageBoxButton.YesNo,
                MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
