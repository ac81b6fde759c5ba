/*
 * Dialog bound to a VersionViewModel, whose button closes it with a true result.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
    /// <summary>
    /// Interaction logic for VersionDialog.xaml
    /// </summary>
    public partial class VersionDialog 
    {
        public VersionDialog(VersionViewModel viewModel)
        {
            InitializeComponent();

            DataContext = viewModel;
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a dialog opened with ShowDialog and returns true to the
            // caller.
            DialogResult = true;
        }
    }
}
