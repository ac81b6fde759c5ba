using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public partial class IdentityPageView
    {
        #region Constructors

        public IdentityPageView()
        {
            HeadingText = "Identification";
            SubHeadingText = "";

            InitializeComponent();
        }

        #endregion Constructors
    }
}
