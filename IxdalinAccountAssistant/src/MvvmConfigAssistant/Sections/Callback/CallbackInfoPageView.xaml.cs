/*
 * Code-behind that lets the port text box accept only digits. Typed text is filtered in
 * PortPreviewTextInput, pasted text by the paste handler registered in the constructor, and the
 * space key in OnPreviewKeyDown.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback
{
    /// <summary>
    /// Interaction logic for CallbackInfoPageView.xaml
    /// </summary>
    public partial class CallbackInfoPageView : UserControl
    {
        public CallbackInfoPageView()
        {
            InitializeComponent();
            DataObject.AddPastingHandler(PortTextBox, PortTextBoxPasteHandler);
        }

        /// <summary>
        /// Matches only a non-empty run of ASCII digits: "8080" passes, while "80a", "8 0" and ""
        /// fail.
        /// </summary>
        bool IsNumeric(string s)
        {
            Regex regex = new Regex(@"^[0-9]+$");
            return regex.IsMatch(s);
        }

        private void PortTextBoxPasteHandler(object sender, DataObjectPastingEventArgs e)
        {
            // Starts false, so a paste with no string data, or with any non-digit character, is
            // cancelled.
            bool commit = false;

            // Only accept pasted text that is numeric.
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                string text = e.DataObject.GetData(typeof(string)) as string;
                if (IsNumeric(text))
                {
                    commit = true;
                }
            }

            if (!commit)
            {
                e.CancelCommand();
            }
        }

        private void PortPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!IsNumeric(e.Text))
            {
                // Marking the event handled stops the character from reaching the box.
                e.Handled = true;
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is blocked here because WPF does not send it through PreviewTextInput.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

    }
}
