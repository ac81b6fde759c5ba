/*
 * Window for the Cellular section. It shares one view model with the embedded info page through
 * DataContext. Save commits the edits through Replace. Closing asks for confirmation only when
 * IsDirty reports unsaved changes.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular
{
    /// <summary>
    /// Interaction logic for CellularWizardView.xaml
    /// </summary>
    public partial class CellularWizardView
    {
        private readonly CellularWizardViewModel _vm;

        public CellularWizardView(CellularWizardViewModel vm)
        {
            _vm = vm;
            DataContext = vm;
            InitializeComponent();
            // Must follow InitializeComponent, which creates the named child controls. It seeds
            // the unbindable password box once; later edits flow back to the view model through
            // the page's handler.
            CellularInfoPageView.CellularPasswordBox.Password = vm.Password;
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            _vm.Replace();
        }

        void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            if (_vm.IsDirty()) //has settings changed
            {
                // No is the default, so pressing Enter keeps the window open.
                var result = MessageBox.Show("The Cellular section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Close Cellular Section", MessageBoxButton.YesNo, MessageBoxImage.Question,MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            // Close still raises Closing, so the unsaved-changes prompt also applies to Cancel.
            Close();
        }
    }
}
