namespace nsoftware.IPWorksWS {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using System.Security;
    using System.Xml.Serialization;
    using App.Security.Keys;
    
/// <summary>
/// Raised once a WebSocket connection is open; ConnectionId identifies it in later events.
/// </summary>
public class WsserverConnectedEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/// <summary>
/// Set by the component; no public member of this class reads it.
/// </summary>
internal string Charset = null;

public WsserverConnectedEventArgs() {}
}

/// <summary>
/// Raised before a client connection is accepted. Accept starts false, so a handler must set it to
/// true or the connection is rejected.
/// </summary>
public class WsserverConnectionRequestEventArgs : EventArgs {

/**
 * This is the remote client address.
 *
 * @type String
 * @scope 
 **/
public string Address {
  get { return _Address; }
}
internal string _Address = null;

/**
 * The remote port for the client connection.
 *
 * @type int
 * @scope 
 **/
public int Port {
  get { return _Port; }
}
internal int _Port = 0;

/**
 * Whether the connection is to be accepted or rejected.
 *
 * @type bool
 * @scope 
 **/
public bool Accept {
  get { return _Accept; }
  set { _Accept = value; }
}
internal bool _Accept = false;

internal string Charset = null;

public WsserverConnectionRequestEventArgs() {}
}

/// <summary>
/// Raised for received message data. Text and TextB expose the same bytes.
/// </summary>
public class WsserverDataInEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * Received message data format, one of the constants below.
 *
 * @type int
 * @scope 
 * @enum DataFormat
 *   &bbsp;&bbsp;<i>0</i>: Text&bbsp;&bbsp;&bbsp;The DataIn event handler will return each full text message in the Text parameter.
 *   &bbsp;&bbsp;<i>1</i>: Binary&bbsp;&bbsp;&bbsp; The DataIn event handler will return each binary message in the TextB parameter.
 **/
public int DataFormat {
  get { return _DataFormat; }
}
internal int _DataFormat = 0;

/**
 * The received data.
 *
 * @type byte[]
 * @scope 
 **/
public byte[] TextB{
  get { return _TextB; }
}
internal byte[] _TextB = null;

/**
 * The received data.
 *
 * @type string
 * @scope
 **/
public string Text {
  // Decoded from TextB with Charset on each read, so every access builds a new string. For binary
  // messages (DataFormat 1) the result may not be meaningful text.
  get { return BinaryHelper.ReadTextFromBytes(TextB, Charset); }
}

/// <summary>
/// When false, this event carries only part of a message and more data for it follows in later
/// events.
/// </summary>
public bool EOM {
  get { return _EOM; }
}
internal bool _EOM = false;

internal string Charset = null;

public WsserverDataInEventArgs() {}
}

/// <summary>
/// Raised when a connection closes; StatusCode and Description give the reason.
/// </summary>
public class WsserverDisconnectedEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * A value indicating why the connection was closed.
 *
 * @type int
 * @scope 
 **/
public int StatusCode {
  get { return _StatusCode; }
}
internal int _StatusCode = 0;

/**
 * Status description of the disconnect.
 *
 * @type String
 * @scope 
 **/
public string Description {
  get { return _Description; }
}
internal string _Description = null;

internal string Charset = null;

public WsserverDisconnectedEventArgs() {}
}

/// <summary>
/// Raised for an error on a connection; ErrorCode and Description describe it.
/// </summary>
public class WsserverErrorEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * The WebSocket Server error code.
 *
 * @type int
 * @scope 
 **/
public int ErrorCode {
  get { return _ErrorCode; }
}
internal int _ErrorCode = 0;

/**
 * Text description of the error.
 *
 * @type String
 * @scope 
 **/
public string Description {
  get { return _Description; }
}
internal string _Description = null;

internal string Charset = null;

public WsserverErrorEventArgs() {}
}

/// <summary>
/// Raised when the connection identified by ConnectionId can take more outgoing data.
/// </summary>
public class WsserverReadyToSendEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

internal string Charset = null;

public WsserverReadyToSendEventArgs() {}
}

/// <summary>
/// Raised to let a handler check a client certificate. Accept starts false, so the handler decides
/// whether the certificate is acceptable.
/// </summary>
public class WsserverSSLClientAuthenticationEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * The client's certificate.
 *
 * @type byte[]
 * @scope 
 **/
public byte[] CertEncodedB{
  get { return _CertEncodedB; }
}
internal byte[] _CertEncodedB = null;

/**
 * The client's certificate.
 *
 * @type string
 * @scope
 **/
public string CertEncoded {
  // Decodes CertEncodedB with Charset on every read, like Text on DataInEventArgs.
  get { return BinaryHelper.ReadTextFromBytes(CertEncodedB, Charset); }
}

/**
 * The client's certificate subject.
 *
 * @type String
 * @scope 
 **/
public string CertSubject {
  get { return _CertSubject; }
}
internal string _CertSubject = null;

/**
 * The client's certificate issuer.
 *
 * @type String
 * @scope 
 **/
public string CertIssuer {
  get { return _CertIssuer; }
}
internal string _CertIssuer = null;

/**
 * A message describing the SSL status of the connection.
 *
 * @type String
 * @scope 
 **/
public string Status {
  get { return _Status; }
}
internal string _Status = null;

/**
 * Whether the certificate is acceptable.
 *
 * @type bool
 * @scope 
 **/
public bool Accept {
  get { return _Accept; }
  set { _Accept = value; }
}
internal bool _Accept = false;

internal string Charset = null;

public WsserverSSLClientAuthenticationEventArgs() {}
}

/// <summary>
/// Raised with TLS status messages for a connection.
/// </summary>
public class WsserverSSLStatusEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * The message returned by the server.
 *
 * @type String
 * @scope 
 **/
public string Message {
  get { return _Message; }
}
internal string _Message = null;

internal string Charset = null;

public WsserverSSLStatusEventArgs() {}
}

/// <summary>
/// Raised when a client asks to open a WebSocket. SubProtocols, StatusCode and ResponseHeaders can
/// be set to shape the handshake reply; the other members only report the request.
/// </summary>
public class WsserverWebSocketOpenRequestEventArgs : EventArgs {

/**
 * Information about a conection's ID
 *
 * @type String
 * @scope 
 **/
public string ConnectionId {
  get { return _ConnectionId; }
}
internal string _ConnectionId = null;

/**
 * The requested URI.
 *
 * @type String
 * @scope 
 **/
public string RequestURI {
  get { return _RequestURI; }
}
internal string _RequestURI = null;

/**
 * The host header.
 *
 * @type String
 * @scope 
 **/
public string HostHeader {
  get { return _HostHeader; }
}
internal string _HostHeader = null;

/**
 * The origin header.
 *
 * @type String
 * @scope 
 **/
public string OriginHeader {
  get { return _OriginHeader; }
}
internal string _OriginHeader = null;

/**
 * The requested sub-protocols.
 *
 * @type String
 * @memo Read-write
 * @scope 
 **/
public string SubProtocols {
  get { return _SubProtocols; }
  set { _SubProtocols = value; }
}
internal string _SubProtocols = null;

/**
 * The requested extensions.
 *
 * @type String
 * @memo Read-only
 * @scope 
 **/
public string Extensions {
  get { return _Extensions; }
}
internal string _Extensions = null;

/**
 * All raw request headers.
 *
 * @type String
 * @memo Read-only
 * @scope 
 **/
public string RequestHeaders {
  get { return _RequestHeaders; }
}
internal string _RequestHeaders = null;

/**
 * The OK status code.
 *
 * @type int
 * @scope 
 **/
public int StatusCode {
  get { return _StatusCode; }
  set { _StatusCode = value; }
}
/// <summary>
/// Starts at 0 until a value is assigned to it.
/// </summary>
internal int _StatusCode = 0;

/**
 * The response headers.
 *
 * @type String
 * @scope 
 **/
public string ResponseHeaders {
  get { return _ResponseHeaders; }
  set { _ResponseHeaders = value; }
}
internal string _ResponseHeaders = null;

internal string Charset = null;

public WsserverWebSocketOpenRequestEventArgs() {}
}


}
