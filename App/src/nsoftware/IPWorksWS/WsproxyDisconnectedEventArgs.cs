/*
 * Event data for a closed connection, giving its identifier, an integer status code and a
 * description, all as read-only values set within the assembly.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxyDisconnectedEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal int _StatusCode = 0;
    internal string _Description = null;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public int StatusCode {
      get {
        return _StatusCode;
      }
    }
    public string Description {
      get {
        return _Description;
      }
    }
  }
}
