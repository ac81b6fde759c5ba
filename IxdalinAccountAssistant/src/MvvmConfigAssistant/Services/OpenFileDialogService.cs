/*
 * Wraps one OpenFileDialog instance behind IOpenFileDialogService so view models can request a
 * file without touching the dialog type.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Services
{
  using Microsoft.Win32;

  using Ixdalin.AccountAssistant.MvvmConfigAssistant.Interfaces;

  public class OpenFileDialogService : IOpenFileDialogService
  {
    /// <summary>
    /// A single instance is reused, so FileName, DefaultExtension and Filter keep their values
    /// between calls.
    /// </summary>
    private readonly OpenFileDialog _openFileDialog = new OpenFileDialog();

    public bool ShowDialog()
    {
      // The nullable result is unwrapped with Value.
      return this._openFileDialog.ShowDialog().Value;
    }

    public string FileName
    {
      get
      {
        return this._openFileDialog.FileName;
      }

      set
      {
        this._openFileDialog.FileName = value;
      }
    }

    public string DefaultExtension
    {
      get
      {
        return this._openFileDialog.DefaultExt;
      }

      set
      {
        this._openFileDialog.DefaultExt = value;
      }
    }

    public string Filter
    {
      get
      {
        return this._openFileDialog.Filter;
      }

      set
      {
        this._openFileDialog.Filter = value;
      }
    }
  }
}
