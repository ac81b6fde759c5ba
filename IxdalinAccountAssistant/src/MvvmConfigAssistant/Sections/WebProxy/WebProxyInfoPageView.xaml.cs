/*
 * Restricts the web proxy page's port box to digits across typed text, pasted text and the space
 * key. It also copies the proxy password from its PasswordBox into the wizard view model.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy
{
    public partial class WebProxyInfoPageView : UserControl
    {
        public WebProxyInfoPageView()
        {
            InitializeComponent();

            DataObject.AddPastingHandler(PortTextBox, PortTextBoxPasteHandler);
        }

        private bool IsNumeric(string s)
        {
            // Requires one or more digits and nothing else: "8080" matches, while "", "80 80" and
            // "-1" do not; the range check is left to the view model's validation.
            Regex regex = new Regex("^[0-9]+$");
            return regex.IsMatch(s);
        }

        private void PortTextBoxPasteHandler(object sender, DataObjectPastingEventArgs e)
        {
            bool isText = false;
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                string text = e.DataObject.GetData(typeof(string)) as string;
                if (IsNumeric(text))
                {
                    isText = true;
                }
            }

            // A paste is cancelled when it carries no string data or the string is not all digits,
            // so pasting "80a" inserts nothing.
            if (!isText)
            {
                e.CancelCommand();
            }
        }

        private void PortPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!IsNumeric(e.Text))
            {
                e.Handled = true;
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key handled stops the space before the text box acts on it.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }
        private void WebProxyPasswordBox_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            var pwdBox = e.Source as PasswordBox;
            var userDataViewModel = this.DataContext as WebProxyWizardViewModel;
            if (pwdBox == null)
            {
                return;
            }
            if (userDataViewModel != null)
            {
                userDataViewModel.OperatorSpecificPassword = pwdBox.Password;
            }
        }
    }
}
