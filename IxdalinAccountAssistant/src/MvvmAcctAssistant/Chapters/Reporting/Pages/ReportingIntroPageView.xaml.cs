/*
 * Code-behind for the reporting chapter's introduction page, declared as ReportingPageView; it
 * sets the heading to Overview with an empty subheading and loads the XAML.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
   
    /// <summary>
    /// Interaction logic for ReportingIntroPageView.xaml
    /// </summary>
    public partial class ReportingPageView : PageViewBase
    {
        #region ctor

        public ReportingPageView()
        {
            HeadingText = "Overview";
            SubHeadingText = "";
            InitializeComponent();
        }
        #endregion
    }
}
