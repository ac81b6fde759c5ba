using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users
{
    /// <summary>
    /// Lets the user pick an authority level; OK closes with a true result.
    /// </summary>
    public partial class AuthorityLevelSelectionDialog : Window
    {
        public AuthorityLevelSelectionDialog(AuthorityLevelSelectionViewModel viewModel)
        {
            DataContext = viewModel;
            InitializeComponent();
        }

        private void OkClicked(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
