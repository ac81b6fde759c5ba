/*
 * Event data that pairs a connection identifier with a status message, both read-only outside the
 * assembly.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxySSLStatusEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal string _Message = null;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public string Message {
      get {
        return _Message;
      }
    }
  }
}
