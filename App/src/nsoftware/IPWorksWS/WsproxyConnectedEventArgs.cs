/*
 * Event data that exposes one connection identifier, held in an internal field and readable only
 * through a get-only property.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxyConnectedEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
  }
}
