/*
 * Code-behind that gives the users intro page its heading and an empty sub-heading, then loads its
 * XAML.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages
{
    /// <summary>
    /// Interaction logic for UsersIntroPageView.xaml
    /// </summary>
    public partial class UsersIntroPageView
    {
        public UsersIntroPageView()
        {
            HeadingText = "Overview";
            SubHeadingText = "";
            InitializeComponent();

        }
    }
}
