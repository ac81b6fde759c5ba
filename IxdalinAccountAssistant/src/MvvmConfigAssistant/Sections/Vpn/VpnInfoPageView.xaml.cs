/*
 * Pushes the VPN password from the page's PasswordBox into the wizard view model, because
 * PasswordBox.Password cannot be data-bound.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn
{
    public partial class VpnInfoPageView : UserControl
    {
        public VpnInfoPageView()
        {
            InitializeComponent();
        }
        private void VpnPasswordBox_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            var pwdBox = e.Source as PasswordBox;
            var userDataViewModel = this.DataContext as VpnWizardViewModel;
            // Events from other sources are ignored, and a data context of another type leaves any
            // view model untouched.
            if (pwdBox == null)
            {
                return;
            }
            if (userDataViewModel != null)
            {
                userDataViewModel.Password = pwdBox.Password;
            }
        }
    }
}
