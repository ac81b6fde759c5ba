namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Interfaces
{
    /// <summary>
    /// Represents a dialog box that prompts the user for the location of the "global" account file.
    /// </summary>
    public interface IOpenFileDialogService
    {
        string FileName { get; set; }
        string DefaultExtension { get; set; }
        string Filter { get; set; }

        /// <summary>
        /// Filter and DefaultExtension shape the dialog before it opens. FileName holds the chosen
        /// path afterward.
        /// </summary>
        bool ShowDialog();
    }
}
