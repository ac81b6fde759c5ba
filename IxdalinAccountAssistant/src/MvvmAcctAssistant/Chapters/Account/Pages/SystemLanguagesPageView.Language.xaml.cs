/*
 * Gives the language page its heading with an empty subheading, then builds the XAML-defined
 * layout.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public partial class SystemLanguagesPageView : PageViewBase
    {
        public SystemLanguagesPageView()
        {
            HeadingText = "Language";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
