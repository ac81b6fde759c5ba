/*
 * Window hosting the VPN section. It binds to a VpnWizardViewModel, copies the stored password
 * into the PasswordBox, saves through Replace, and on closing asks the user to confirm when
 * IsDirty reports unsaved changes.
 */
#region Using Directives

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

#endregion

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn
{
    /// <summary>
    ///     Interaction logic for VpnWizardView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class VpnWizardView : Window
    {
        private readonly VpnWizardViewModel _vm;

        public VpnWizardView(VpnWizardViewModel vm)
        {
            _vm = vm;
            // DataContext is set before InitializeComponent so that the bindings in the child
            // pages resolve against the view model.
            DataContext = vm;
            InitializeComponent();
            // PasswordBox.Password cannot be bound, so the stored VPN password is written into the
            // control directly after the XAML is loaded.
            VpnInfoPageView.VpnPasswordBox.Password = vm.Password;
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            _vm.Replace();
        }

        private void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            // Answering No cancels the close. The prompt appears only when there are unsaved
            // changes.
            if (_vm.IsDirty() && MessageBox.Show("The VPN section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Close VPN",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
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
