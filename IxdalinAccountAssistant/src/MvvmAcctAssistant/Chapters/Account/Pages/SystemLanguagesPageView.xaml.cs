using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    /// <summary>
    /// Interaction logic for SystemLanguagesPageView.xaml
    /// </summary>
    public partial class SystemLanguagesPageView
    {
        #region Constructors

        public SystemLanguagesPageView()
        {
            HeadingText = "System Languages";
            SubHeadingText = "";

            InitializeComponent();
        }

        #endregion Constructors
    }
}
