/*
 * Hosts the modal dialog that activates a cellular module. The window binds directly to the
 * cellular connection view model it is given. OK sets DialogResult to true. Cancel only writes a
 * log entry.
 */
using System.Reflection;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using System.Windows;

  /// <summary>
  /// Interaction logic for ActivateCellularModuleDialog.xaml
  /// </summary>
  public partial class ActivateCellularModuleDialog : Window
  {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public ActivateCellularModuleDialog(CellularConnectionInfoViewModel viewModel)
    {
      Log.Info("ActivateCellularModuleDialog xtor");
      this.InitializeComponent();
      this.DataContext = viewModel;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      Log.Info("OK button click on Activate Cellular Module Dialog");
      // When the window was opened with ShowDialog, setting DialogResult closes it and makes
      // ShowDialog return true.
      this.DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      Log.Info("Cancel button click on Activate Cellular Module Dialog");
    }
  }
}
