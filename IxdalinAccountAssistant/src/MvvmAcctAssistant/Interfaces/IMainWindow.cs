using Ixdalin.AccountAssistant.Model;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces
{
    /// <summary>
    /// IMainWindow is an MVVM construct allowing you to swap out for unit test scenarios as well as facilitate IOC.
    /// </summary>
    public interface IMainWindow
    {
        /// <summary>
        /// Since our MainWindow is a WPF window object, we need an external method to activate it (since it is a modal dialog).
        /// </summary>
        /// <returns></returns>
        bool? ShowDialog();

        /// <summary>
        /// Allows us to get the result returned out of the main window and into the parent.
        /// </summary>
        AccountAssistantResult AccountAssistantResult { get; }

        /// <summary>
        /// Memory cleanup for the main window itself.
        /// </summary>
        void Cleanup();

        /// <summary>
        /// close down the dialog.
        /// Will not bring down the viewmodel because it was not activated.
        /// </summary>
        void Close();
    }
}
