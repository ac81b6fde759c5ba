/*
 * Code-behind for the cloud credentials page. WPF's PasswordBox does not expose its Password for
 * data binding, so this page copies each change by hand into the Password property of the
 * CloudWizardViewModel that it inherits as DataContext.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using UserControl = System.Windows.Controls.UserControl;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud
{
    /// <summary>
    ///     Interaction logic for CloudInfoPageView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class CloudInfoPageView : UserControl
    {
        public CloudInfoPageView()
        {
            InitializeComponent();
        }

        private void CloudPasswordBox_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            // The source is checked before the view model, so an event from anything but a
            // PasswordBox is ignored. The copy is also skipped when the DataContext is not a
            // CloudWizardViewModel, for example before the window assigns it.
            var passwordBox = e.Source as PasswordBox;
            var vm = DataContext as CloudWizardViewModel;
            if (passwordBox == null)
            {
                return;
            }
            if (vm != null)
            {
                // Setting Password here resets the view model's TestState to Unknown whenever the
                // value actually changes.
                vm.Password = passwordBox.Password;
            }
        }
    }
}
