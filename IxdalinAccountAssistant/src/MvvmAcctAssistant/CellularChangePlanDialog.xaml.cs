/*
 * Hosts a modal dialog for changing the cellular plan, bound directly to the cellular connection
 * view model it is given. Set Plan sets DialogResult to true and Cancel sets it to false. Either
 * button closes the window when it was shown with ShowDialog, and that result becomes ShowDialog's
 * return value.
 */
using System.Reflection;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
  using System.Windows;

  using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;

  /// <summary>
  /// Interaction logic for CellularChangePlanDialog.xaml
  /// </summary>
  public partial class CellularChangePlanDialog : Window
  {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public CellularChangePlanDialog(CellularConnectionInfoViewModel viewModel)
    {
      Log.Info("CellularChangePlanDialog xtor");
      InitializeComponent();
      this.DataContext = viewModel;
    }

    private void SetPlanButton_Click(object sender, RoutedEventArgs e)
    {
      Log.Info("Set Plan button click on Cellular Change Plan Popup Dialog");
      this.DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      Log.Info("Cancel button click on Cellular Change Plan Popup Dialog");
      this.DialogResult = false;
    }
  }
}
