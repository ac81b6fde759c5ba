/*
 * Code-behind for the hardware selection page of the reporting wizard; it only sets the page
 * heading to Setup with an empty subheading and then loads its XAML.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    /// <summary>
    /// Interaction logic for HardwareSelectionPageView.xaml
    /// </summary>
    public partial class HardwareSelectionPageView : PageViewBase
    {
        #region ctor
        
        public HardwareSelectionPageView()
        {
            HeadingText = "Setup";
            SubHeadingText = "";
            InitializeComponent();
        }
        #endregion
    }
}
