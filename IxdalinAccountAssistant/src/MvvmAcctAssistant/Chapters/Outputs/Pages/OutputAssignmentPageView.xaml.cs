/*
 * Sets the heading to "Area Wide Outputs" and clears the subheading for the area-wide outputs page
 * before its XAML loads.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    /// <summary>
    /// Interaction logic for OutputAssignmentsPageView.xaml
    /// </summary>
    public partial class OutputAssignmentPageView
    {
        public OutputAssignmentPageView()
        {            
            HeadingText = "Area Wide Outputs";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
