/*
 * Labels the welcome page with a "Welcome" heading and an "Introduction" subheading before loading
 * its XAML content.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Welcome.Pages
{
    public partial class GreetingPageView : PageViewBase
    {
        public GreetingPageView()
        {
            HeadingText = "Welcome";
            SubHeadingText = "Introduction";
            InitializeComponent();
        }
    }
}
