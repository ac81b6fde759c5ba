/*
 * Sets the heading for the panel information page before building its XAML-defined content.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public partial class IdentityPageView : PageViewBase
    {
        public IdentityPageView()
        {
            HeadingText = "Panel Information";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
