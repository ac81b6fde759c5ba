/*
 * Event data that carries a connection identifier, raw received bytes and an integer direction,
 * and also offers the bytes as text.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;
  using App.Security.Keys;

  public class WsproxyDataInEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal byte[] _TextB = null;
    internal int _Direction = 0;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public byte[] TextB {
      get {
        return _TextB;
      }
    }
    /// <summary>
    /// The text is decoded from TextB through BinaryHelper with Charset on every read, so it is
    /// never cached and always matches the current bytes.
    /// </summary>
    public string Text {
      get {
        return BinaryHelper.ReadTextFromBytes(TextB, Charset);
      }
    }
    public int Direction {
      get {
        return _Direction;
      }
    }
  }
}
