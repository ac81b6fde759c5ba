/*
 * Code-behind for the phone destinations page: it sets the page headings and restricts what can be
 * typed into the phone number box.
 */
using System.Windows.Input;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    /// <summary>
    /// Interaction logic for TelephoneRoutingPageView.xaml
    /// </summary>
    public partial class TelephoneRoutingPageView : PageViewBase
    {
        #region ctor

        public TelephoneRoutingPageView()
        {
            HeadingText = "Phone Destinations";
            SubHeadingText = string.Empty;
            InitializeComponent();
        }
        #endregion

        //This code CANNOT be moved to the ViewModel
        private void ReportingPhoneRoutePhoneNumber_OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            var regex = new System.Text.RegularExpressions.Regex("^[cCdD0123456789#*]+$");

            // Each text chunk may contain only digits, c, C, d, D, # or *; any other chunk is
            // marked handled and never reaches the box.
            if (!regex.IsMatch(e.Text))
            {
                e.Handled = true;
            }
        }
    }
}
