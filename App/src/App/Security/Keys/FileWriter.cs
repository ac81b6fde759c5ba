namespace App.Security.Keys {
  internal sealed class FileWriter : DataHandler {
    /// <summary>
    /// Defaults to append false, so the file is opened with FileMode.Create.
    /// </summary>
    internal FileWriter(string path):this(path, false) {}
    /// <summary>
    /// Defaults to FileShare.None for the sharing mode.
    /// </summary>
    internal FileWriter(string path, bool append):this(path, append, System.IO.FileShare.None) {}
    internal FileWriter(string path, bool append, System.IO.FileShare share) {
      try {
        stream = FileHandle.Open(path, append? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, share);
      } catch(System.Exception e) {
        // Any failure from opening is rethrown as an IOException that keeps the original exception
        // as its inner exception.
        throw new System.IO.IOException(e.Message, e);
      }
    }
  }
}
