/*
 * Exit-delay page code-behind: sets its heading and an empty subheading before loading XAML.
 */
using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public partial class DelayTimePageView
    {
        public DelayTimePageView()
        {
            HeadingText = "Area 1 Exit Delay Time";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
