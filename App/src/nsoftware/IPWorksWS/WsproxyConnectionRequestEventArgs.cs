/*
 * Event data that carries a requesting peer's address and port as read-only values, alongside a
 * writable Accept flag.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxyConnectionRequestEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _Address = null;
    internal int _Port = 0;
    internal bool _Accept = false;
    
    public string Address {
      get {
        return _Address;
      }
    }
    public int Port {
      get {
        return _Port;
      }
    }
    /// <summary>
    /// Accept is the only writable member here, so it is how a handler passes a decision back to
    /// the reader of these args; it starts false.
    /// </summary>
    public bool Accept {
      get {
        return _Accept;
      }
      set {
        _Accept = value;
      }
    }
  }
}
