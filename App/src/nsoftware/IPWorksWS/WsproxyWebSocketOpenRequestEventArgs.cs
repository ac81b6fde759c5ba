/*
 * Event data for an incoming WebSocket open request: the request URI, Host and Origin headers,
 * extensions and raw headers are read-only, while subprotocols, status code, response headers and
 * a forward host and port can be set by a handler.
 */
namespace nsoftware.IPWorksWS {
  using Imports = System;

  public class WsproxyWebSocketOpenRequestEventArgs : Imports.EventArgs
  {

    internal string Charset = null;
    
    internal string _ConnectionId = null;
    internal string _RequestURI = null;
    internal string _HostHeader = null;
    internal string _OriginHeader = null;
    internal string _SubProtocols = null;
    internal string _Extensions = null;
    internal string _RequestHeaders = null;
    internal int _StatusCode = 0;
    internal string _ResponseHeaders = null;
    internal string _ForwardHost = null;
    internal int _ForwardPort = 0;
    
    public string ConnectionId {
      get {
        return _ConnectionId;
      }
    }
    public string RequestURI {
      get {
        return _RequestURI;
      }
    }
    public string HostHeader {
      get {
        return _HostHeader;
      }
    }
    public string OriginHeader {
      get {
        return _OriginHeader;
      }
    }
    /// <summary>
    /// SubProtocols is readable and writable, so a handler can replace the requested subprotocol
    /// list.
    /// </summary>
    public string SubProtocols {
      get {
        return _SubProtocols;
      }
      set {
        _SubProtocols = value;
      }
    }
    public string Extensions {
      get {
        return _Extensions;
      }
    }
    public string RequestHeaders {
      get {
        return _RequestHeaders;
      }
    }
    /// <summary>
    /// StatusCode starts at 0 until a handler assigns a value.
    /// </summary>
    public int StatusCode {
      get {
        return _StatusCode;
      }
      set {
        _StatusCode = value;
      }
    }
    /// <summary>
    /// ResponseHeaders starts null; a handler can supply headers for the response.
    /// </summary>
    public string ResponseHeaders {
      get {
        return _ResponseHeaders;
      }
      set {
        _ResponseHeaders = value;
      }
    }
    /// <summary>
    /// ForwardHost and ForwardPort start as null and 0 and keep those values unless a handler sets
    /// both.
    /// </summary>
    public string ForwardHost {
      get {
        return _ForwardHost;
      }
      set {
        _ForwardHost = value;
      }
    }
    public int ForwardPort {
      get {
        return _ForwardPort;
      }
      set {
        _ForwardPort = value;
      }
    }
  }
}
