/*
 * Code-behind for the network destinations page: it sets the page headings before
 * InitializeComponent and filters keystrokes in its text boxes.
 */
using System.Media;
using System.Windows.Input;
using Ixdalin.AccountAssistant.Shared.Utils;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    /// <summary>
    /// Interaction logic for EthernetRoutingPageView.xaml
    /// </summary>
    public partial class EthernetRoutingPageView : PageViewBase
    {
        #region ctor

        public EthernetRoutingPageView()
        {
            HeadingText = "Network Destinations";
            SubHeadingText = string.Empty;
            InitializeComponent();
        }
        #endregion

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

            // Text that the IsValidHostAddress extension rejects is marked handled, so WPF never
            // inserts it, and a system beep signals the refused keystroke.
            if (!e.Text.IsValidHostAddress())
            {
                e.Handled = true;
                SystemSounds.Beep.Play();
            }
        }

    }
}
