/*
 * Intro page code-behind: sets heading "Overview" and an empty subheading before loading XAML.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public partial class AreaIntroPageView
    {
        public AreaIntroPageView()
        {
            HeadingText = "Overview";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
