using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.Shared.Messages;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account
{
    /// <summary>
    /// Interaction logic for AccountInfoChapterView.xaml
    /// </summary>
    public partial class AccountInfoChapterView
    {
        #region Constructors

        /// <summary>
        /// DataContext is assigned before InitializeComponent so the bindings in the XAML resolve
        /// against the view model as soon as they are created.
        /// </summary>
        public AccountInfoChapterView(AccountInfoChapterViewModel vm)
        {
            MenuName = "Panel Info";
            ViewModel = vm;

            DataContext = ViewModel;
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the wizard to the identification page, which is the first page of this chapter.
        /// </summary>
        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = AccountIdentificationWizardPage;
        }

        #endregion Methods

        /// <summary>
        /// Runs on every page switch. The message carries no data, so receivers only learn that the
        /// page changed, not which page is now shown.
        /// </summary>
        private void HandleWizardControl_SelectedPageChanged(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send(new AccountPageChanged());
        }
    }
}
