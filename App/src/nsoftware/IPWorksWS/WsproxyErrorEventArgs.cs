/*
 * Event data for a failure on a connection, giving its identifier, an integer error code and a
 * description, all read-only outside the assembly.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxyErrorEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal int _ErrorCode = 0;
    internal string _Description = null;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public int ErrorCode {
      get {
        return _ErrorCode;
      }
    }
    public string Description {
      get {
        return _Description;
      }
    }
  }
}
