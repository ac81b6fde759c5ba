/*
 * Window hosting the dealer section. It binds to a DealerWizardViewModel, saves through Replace,
 * and on closing asks for confirmation when IsDirty reports unsaved changes.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer
{
    /// <summary>
    ///     Interaction logic for DealerWizardView.xaml
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
    public partial class DealerWizardView : Window
    {
        private readonly DealerWizardViewModel _vm;

        public DealerWizardView(DealerWizardViewModel vm)
        {
            _vm = vm;
            // DataContext is assigned before InitializeComponent so that the bindings in the child
            // pages find the view model as soon as they are created.
            DataContext = vm;
            InitializeComponent();
        }

        private void Save(object sender, RoutedEventArgs e)
        {
            _vm.Replace();
        }

        private void ConfigurationWindow_OnClosing(object sender, CancelEventArgs e)
        {
            // The close is cancelled only if there are changes and the user answers No. No is the
            // default button.
            if (_vm.IsDirty() && MessageBox.Show("The Dealer section of the Configuration Assistant has unsaved changes. Are you sure you want to quit?", "Closing Dealer Section",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
            {
                e.Cancel = true;
            }
        }

        private void CancelClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
