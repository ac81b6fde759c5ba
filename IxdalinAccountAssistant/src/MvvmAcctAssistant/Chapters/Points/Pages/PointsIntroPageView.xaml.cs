/*
 * Sets the points intro page heading to Overview with an empty sub-heading before loading its XAML
 * content.
 */
#region using
#endregion

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Points.Pages
{
    /// <summary>
    /// Interaction logic for PointsIntroPageView.xaml
    /// </summary>
    public partial class PointsIntroPageView
    {
        public PointsIntroPageView()
        {
            HeadingText = "Overview";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
