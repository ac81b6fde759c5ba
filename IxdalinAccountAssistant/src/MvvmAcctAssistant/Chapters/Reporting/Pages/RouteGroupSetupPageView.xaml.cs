/*
 * Code-behind for the report routing page: it sets the page headings and, when the route group
 * list selection changes, points the details grid at the newly selected group.
 */
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    /// <summary>
    /// Interaction logic for RouteGroupSetupPageView.xaml
    /// </summary>
    public partial class RouteGroupSetupPageView : PageViewBase
    {
   
        #region ctor

        public RouteGroupSetupPageView()
         {
            HeadingText = "Report Routing";
            SubHeadingText = "";
            InitializeComponent();
        }
        #endregion

        private void RouteGroupListBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // On a pure deselection nothing was added, so the grid keeps showing the previous
            // group.
            if (e.AddedItems.Count == 0) return;
            RouteGroupDetailsGrid.DataContext = e.AddedItems[0];
        }
    }
}
