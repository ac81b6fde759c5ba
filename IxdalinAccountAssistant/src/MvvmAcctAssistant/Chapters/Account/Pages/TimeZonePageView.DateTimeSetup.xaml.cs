/*
 * Titles the date and time setup page and keeps the chosen time zone visible by scrolling the list
 * to each new selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    /// <summary>
    /// Interaction logic for TimeZonePageView.xaml
    /// </summary>
    public partial class TimeZonePageView : PageViewBase
    {
        public TimeZonePageView()
        {
            HeadingText = "Date & Time Setup";
            SubHeadingText = "";
            InitializeComponent();
        }

        /// <summary>
        /// Only a ListBox sender is scrolled; any other selector, or a null sender, is ignored.
        /// </summary>
        private void TimeZonesListBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selector = sender as Selector;
            if (selector is ListBox)
            {
                (selector as ListBox).ScrollIntoView(selector.SelectedItem);
            }
        }
    }
}
