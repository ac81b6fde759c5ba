/*
 * Code-behind for the Cellular info page. It limits the partner ID box to digits through typing,
 * pasting and the space key. It also copies the password box's text into the
 * CellularWizardViewModel, since PasswordBox.Password cannot be data-bound.
 */
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular
{
    /// <summary>
    /// Interaction logic for CellularInfoPageView.xaml
    /// </summary>
    public partial class CellularInfoPageView : UserControl
    {
        public CellularInfoPageView()
        {
            InitializeComponent();
            DataObject.AddPastingHandler(PartnerId, PartnerIdTextBoxPasteHandler);
        }

        /// <summary>
        /// Unlike the Callback page's check, null or empty input counts as numeric, so an empty
        /// paste is allowed. A null from the "as string" cast below never reaches the regex.
        /// </summary>
        bool IsNumeric(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return true;
            }
            Regex regex = new Regex(@"^[0-9]+$");
            return regex.IsMatch(s);
        }

        private void PartnerIdTextBoxPasteHandler(object sender, DataObjectPastingEventArgs e)
        {
            // Starts false, so a paste without string data, or with non-digit text such as "12a",
            // is cancelled.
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

        private void PartnerIdPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (!IsNumeric(e.Text))
            {
                // Handling the event drops the typed character before it reaches the box.
                e.Handled = true;
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space does not raise PreviewTextInput, so it has to be blocked here.
            if (e.Key == Key.Space)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every change and copies the whole password into the view model. It does nothing
        /// if the source is not a PasswordBox or if the DataContext is not a
        /// CellularWizardViewModel.
        /// </summary>
        private void CellularPasswordBox_OnPasswordChanged(object sender, RoutedEventArgs e)
        {
            var pb = e.Source as PasswordBox; ;
            var vm = this.DataContext as CellularWizardViewModel;

            if (pb == null) return;
            if (vm == null) return;
            vm.Password = pb.Password;
        }
    }
}
