/*
 * Runs a WebSocket server that relays each accepted client connection to a TCP host, and defines
 * the event-argument and exception types for certificate-manager events. ForwardingServer creates
 * one ForwardingConnection per accepted socket, and that connection owns a ForwardingHostEvents
 * client for the host side. Bytes from the WebSocket client go out through ForwardDataToHost, and
 * bytes from the host come back through OnDataReceived into ForwardDataToClient. Each transfer is
 * first reported through RaiseDataIn. A failure on either leg reports an error code in the
 * 4201–4204 range and closes the WebSocket.
 */
namespace App.Security.Keys {
using nsoftware.IPWorksWS;
using System;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

/// <summary>
/// Pairs one accepted WebSocket connection with its own outbound host client, so each client gets a
/// separate host connection.
/// </summary>
internal sealed class ForwardingConnection : WebSocketConnection, ICloneable
{
  private string forwardingHost = "";
  private int forwardingPort = 0;
  private SecureTcpClient hostClient = null;
  /// <summary>
  /// The host and port come from the server's settings when the connection is created, and
  /// ForwardOpenRequest may replace them afterwards.
  /// </summary>
  public ForwardingConnection(WebSocketServerBase server, Socket socket, string connectionId, string host, int port) : base(server, socket, connectionId) {
      forwardingHost = host;
      forwardingPort = port;
    this.hostClient = new ForwardingHostEvents(this, ((CertificateComponentBase)this).Owner);
    
  }
  public string GetForwardingHost() {
    return forwardingHost;
  }
  
  public int GetForwardingPort() {
    return forwardingPort;
  }
  
  /// <summary>
  /// After the base close handling runs, the close code is handed to the host client through
  /// SetCounter.
  /// </summary>
  public override void OnClosed(int code)
  {
    base.OnClosed(code);
    this.hostClient.SetCounter(code);
  }
  
  private ForwardingServer GetServer()
  {
    return (ForwardingServer)(ParentServer);
  }
  
  /// <summary>
  /// If the host leg is still connected, it gets OpenConnection(false, false), the reverse of the
  /// (true, true) call in EstablishForwarding. Exceptions are swallowed, so the base disconnect
  /// handling that has already run is not undone.
  /// </summary>
  public override void OnDisconnected(int code, string description) {
    base.OnDisconnected(code, description);
    if (this.hostClient.IsConnected())
    {
      try { this.hostClient.OpenConnection(false, false); } catch (Exception) {}
    }
  }

  /// <summary>
  /// Configures the host client from this connection's target and the server's firewall and
  /// SSL-session-reuse settings, then opens it. The base forwarding step runs only after the host
  /// connection opens, so a failed host connect never reaches it. Instead it raises error 4201 and
  /// closes the WebSocket with 1011, the RFC 6455 internal-error code.
  /// </summary>
  protected internal override void EstablishForwarding()
  {
    try
    {
      this.hostClient.SetRemoteHost(forwardingHost);
      this.hostClient.SetRemotePort2(forwardingPort);
      this.hostClient.SetFirewallSettings(this.GetServer().GetFirewallSettings());
      this.hostClient.SetCounter(((ConnectionServer)this.GetServer()).GetReuseSslSession());
      this.hostClient.OpenConnection(true, true);
      base.EstablishForwarding();
    }
    catch (Exception exception)
    {
      this.GetServer().OnError(ConnectionId, 4201, "Unable to establish connection to forwarding host. " + GetExceptionMessage(exception));
      SendClose(1011, "", false);
    }
  }
  
  /// <summary>
  /// The one-element arrays act as by-reference outputs, which lets an event handler redirect this
  /// single connection. Example: with a server target of "" and 0, a handler that sets hostOut[0]
  /// to "backend" and portOut[0] to 8080 makes this connection forward there. EstablishForwarding
  /// reads these fields, so a change takes effect only if this runs before it.
  /// </summary>
  protected internal override void ForwardOpenRequest(string resource, string host, string origin, string[] protocols, string extensions, string headers, int[] statusCode, string[] statusDescription)
  {
    string[] hostOut;
    int[] portOut;
    String[] hostArray = new String[1];
    hostArray[0] = forwardingHost;
    hostOut = hostArray;
    int[] portArray = new int[1];
    portArray[0] = forwardingPort;
    portOut = portArray;
    this.GetServer().RaiseWebSocketOpenRequest(ConnectionId, resource, host, origin, protocols, extensions, headers, statusCode, statusDescription, hostOut, portOut);
    forwardingHost = hostOut[0];
    forwardingPort = portOut[0];
  }

  /// <summary>
  /// Direction 0 in RaiseDataIn marks client-to-host traffic. Receiving on the host client is
  /// paused while the send runs and is turned back on in finally, even when the send throws.
  /// </summary>
  public override void ForwardDataToHost(int clientId, byte[] data, bool complete)
  {
    GetServer().RaiseDataIn(ConnectionId, data, 0);
    try 
    {
      this.hostClient.SetReceiveEnabled(false);
      this.hostClient.SendWithLimit(data, 1);
    }
    catch (Exception exception) 
    {
      GetServer().OnError(ConnectionId, 4203, "Send data to forwarding host failed. " + GetExceptionMessage(exception));
      SendClose(1011, "", false);
    }
    finally
    {
      hostClient.SetReceiveEnabled(true);
    }
  }

  /// <summary>
  /// This is the mirror of ForwardDataToHost. Direction 1 marks host-to-client traffic, and this
  /// connection's own receiving is paused during the send. A failure raises 4202 and closes the
  /// WebSocket with 1011.
  /// </summary>
  public void ForwardDataToClient(byte[] data, bool complete)
  {
    GetServer().RaiseDataIn(ConnectionId, data, 1);
    try 
    {
      SetReceiveEnabled(false);
      SendBuffer(data);
    }
    catch (Exception exception)
    {
      GetServer().OnError(ConnectionId, 4202, "Send data to WebSocket client error. " + GetExceptionMessage(exception));
      SendClose(1011, "", false);
    }
    finally
    {
      SetReceiveEnabled(true);
    }
  }

  /// <summary>
  /// Runs when the host side disconnects. It sends close code 1001, the RFC 6455 going-away code,
  /// but only while the WebSocket is still open, so a WebSocket that has already closed is not sent
  /// a second close.
  /// </summary>
  public void HandleCloseRequest(int code, string description)
  {
    if (IsOpen())
    {
      SendClose(1001, "", false);
    }
  }

  protected internal static string GetExceptionMessage(Exception exception)
  {
    return exception.Message;
  }
}

/// <summary>
/// Host-side TCP client whose callbacks are all routed back to the owning ForwardingConnection.
/// </summary>
internal sealed class ForwardingHostEvents : SecureTcpClient
{
  private ForwardingConnection connection = null;
  public ForwardingHostEvents(ForwardingConnection owner, object context) : base(null, context) {
      connection = owner;
    // Line mode is switched off here.
    SetSingleLineMode(false);
    SetByteFilter(CertificateComponentBase.DefaultFilter);
  }

  public override void OnDataReceived(byte[] data, bool complete)
  {
    connection.ForwardDataToClient(data, complete);
  }

  public override void OnDisconnected(int code, string description)
  {
    connection.HandleCloseRequest(code, description);
  }

  public override void OnFirewallError(int code, string description)
  {
    // The host's firewall error is re-raised under code 4204, with the original code folded into
    // the text. Example: code 301 with description "denied" becomes "301: denied".
    connection.OnFirewallError(4204, "" + code + ": " + description);
  }
}

/// <summary>
/// WebSocket server base. Events go to the owner only when the owner implements IWebSocketEvents;
/// otherwise every On* method here does nothing beyond its own bookkeeping.
/// </summary>
internal class WebSocketServerBase : ServerCore
{
  /// <summary>
  /// A status code of -1 and an empty description are the values CloseConnection resets to after
  /// each close.
  /// </summary>
  private int disconnectStatusCode = -1;
  private String disconnectStatusDescription = "";
  private int maxFrameSize = 131072;
  private bool bufferMessage = false;
  private bool waitForCloseResponse = true;
  private IWebSocketEvents events = null;

  public WebSocketServerBase(object owner, object context) : base(owner, context) {
    if (owner is IWebSocketEvents) {
        events = (IWebSocketEvents)owner;
    }
    ((ConnectionServer)this).SetThreadLimit(60);
    SetReceiveMode(false);
    LoadDefaults();
  }

  /// <summary>
  /// Maps a flag onto SSL mode 1 or 3, and IsActive reports true for any mode other than 3. The
  /// constructor passes false, so a new server reports IsActive false until SetReceiveMode(true) is
  /// called.
  /// </summary>
  public void SetReceiveMode(bool enabled)
  {
    SetSslMode(enabled ? 1 : 3);
  }

  public bool IsActive()
  {
    return (GetSslMode() != 3);
  }

  public int GetMaxFrameSize()
  {
    return maxFrameSize;
  }

  public bool GetBufferMessage()
  {
    return bufferMessage;
  }

  public bool GetWaitForCloseResponse()
  {
    return waitForCloseResponse;
  }

  public void SetConnectionOption(object connection, string value)
  {
    GetWebSocket(connection).SetOption(value);
  }

  public void SetConnectionData(object connection, string value)
  {
    GetWebSocket(connection).SetData(value);
  }

  /// <summary>
  /// Sends a close using the configured status code and description. The finally block resets both,
  /// so each configured value applies to exactly one close, even if sending throws.
  /// </summary>
  public void CloseConnection(object connection)
  {
    try
    { GetWebSocket(connection).SendClose(disconnectStatusCode, disconnectStatusDescription, true); } finally
    {  disconnectStatusCode = -1; disconnectStatusDescription = ""; }
  }

  protected internal override SecureTcpClient CreateConnection(Socket socket, string connectionId)
  {
    WebSocketConnection connection = (WebSocketConnection)(new WebSocketConnection(this, socket, connectionId));
    connection.SetCertificateSelector(Policy);
    return connection;
  }

  /// <summary>
  /// Every option supports a query, which returns its current value as text, and a set, which
  /// returns "". A bool is formatted by C# concatenation, so querying BufferMessage by default
  /// returns "False". Names that match none of these options fall through to the base class.
  /// </summary>
  protected internal override string ApplyOption(ConfigOptions option)
  {
    if (option.Matches("DisconnectStatusCode")) {
        if(option.IsQuery()) return "" + disconnectStatusCode; else disconnectStatusCode = option.IntValue();
        return "";
    }
    if (option.Matches("DisconnectStatusDescription")) {
        if(option.IsQuery()) return disconnectStatusDescription; else disconnectStatusDescription = option.StringValue();
        return "";
    }
    if (option.Matches("MaxFrameSize")) {
        if(option.IsQuery()) return "" + maxFrameSize; else maxFrameSize = option.IntValue();
        return "";
    }
    if (option.Matches("BufferMessage")) {
        if(option.IsQuery()) return "" + bufferMessage; else bufferMessage = option.BoolValue();
        return "";
    }
    if (option.Matches("WaitForCloseResponse")) {
        if(option.IsQuery()) return "" + waitForCloseResponse; else waitForCloseResponse = option.BoolValue();
        return "";
    }
    return base.ApplyOption(option);
  }

  /// <summary>
  /// Takes the connection's sync-root lock around OpenConnection, so no other code holding that
  /// same lock runs at the same time. Monitor.Exit is in finally, so the lock is released even if
  /// the open throws.
  /// </summary>
  protected internal override void StartConnection(object value)
  {
    WebSocketConnection connection = (WebSocketConnection)(value);
    connection.RestorePreviousThread();
    object obj = (((CertificateComponentBase)connection).GetSyncRoot());
    Monitor.Enter(obj);
    try
    {
      connection.OpenConnection(true, false);
    }
    finally
    {
      Monitor.Exit(obj);
    }
  }

  private WebSocketConnection GetWebSocket(object connection)
  {
    return (WebSocketConnection)(GetConnection(connection));
  }

  private void LoadDefaults()
  {
  }

  public virtual void OnWebSocketOpenRequest(string connectionId, string resource, string host, string origin, string[] protocols, string extensions, string headers, int[] statusCode, string[] statusDescription)
  {
    if (events != null) {
        events.FireWebSocketOpenRequest(connectionId, resource, host, origin, protocols, extensions, headers, statusCode, statusDescription);
    }    
  }

  /// <summary>
  /// Records the id in Removed. OnDisconnected clears it from there.
  /// </summary>
  public virtual void OnConnected(string connectionId)
  {
    Removed.Add(connectionId);
    if (events != null) {
        events.FireConnected(connectionId);
    }
  }

  public virtual void OnDataIn(string connectionId, int dataFormat, byte[] data, bool complete)
  {
    if (events != null) {
        events.FireDataIn(connectionId, dataFormat, data, complete);
    }
  }

  /// <summary>
  /// Removed and Connections are only touched when the id is still in Connections, so a repeated
  /// disconnect for the same id is harmless. The event is raised either way.
  /// </summary>
  public virtual void OnDisconnected(string connectionId, int statusCode, string description)
  {
    if (Connections.ContainsKey(connectionId))
    {
      if (Removed.Contains(connectionId))
      {
        Removed.RemoveItem(connectionId);
      }
      Connections.Remove(connectionId);
    }
    if (events != null) {
        events.FireDisconnected(connectionId, statusCode, description);
    }
  }

  protected internal override void OnConnectionRequest(string address, int port, bool[] accept)
  {
    if (events != null) {
        events.FireConnectionRequest(address, port, accept);
    }
  }

  public override void OnReadyToSend(string connectionId)
  {
    if (events != null) {
        events.FireReadyToSend(connectionId);
    }
  }

  protected internal override void OnError(string connectionId, int errorCode, string description)
  {
    if (events != null) {
        events.FireError(connectionId, errorCode, description);
    }
  }
}

/// <summary>
/// Server that forwards traffic to a host. Its events go to an owner implementing
/// IWebSocketClientEvents, and its overrides of OnConnected, OnConnectionRequest and OnError report
/// only there, without calling the base handlers.
/// </summary>
internal sealed class ForwardingServer : WebSocketServerBase
{
  private String forwardingHost = "";

  private int forwardingPort = 0;
  private IWebSocketClientEvents clientEvents = null;
  public ForwardingServer(object owner, object context) : base(owner, context) {
    if (owner is IWebSocketClientEvents) {
        clientEvents = (IWebSocketClientEvents)owner;
    }
    SetLocalPort2(0);
  }

  public string GetForwardingHost()
  {
    return forwardingHost;
  }

  public void SetForwardingHost(string host)
  {
    forwardingHost = host;
  }

  public int GetForwardingPort()
  {
    return forwardingPort;
  }

  public void SetForwardingPort(int port)
  {
    forwardingPort = port;
  }

  /// <summary>
  /// Each new connection copies the server's current forwarding host and port. Changing them later
  /// affects only connections created after the change.
  /// </summary>
  protected internal override SecureTcpClient CreateConnection(Socket socket, string connectionId)
  {
    ForwardingConnection connection = (ForwardingConnection)(new ForwardingConnection(this, socket, connectionId, forwardingHost, forwardingPort));
    connection.SetCertificateSelector(Policy);
    return connection;
  }

  /// <summary>
  /// hostOut and portOut are the one-element arrays built in ForwardOpenRequest. Whatever a handler
  /// writes into them becomes that connection's target.
  /// </summary>
  public void RaiseWebSocketOpenRequest(string connectionId, string resource, string host, string origin, string[] protocols, string extensions, string headers, int[] statusCode, string[] statusDescription, string[] hostOut, int[] portOut)
  {
    if (clientEvents != null) {
    	clientEvents.FireWebSocketOpenRequest(connectionId, resource, host, origin, protocols, extensions, headers, statusCode, statusDescription, hostOut, portOut);
    }
  }

  public void RaiseDataIn(string connectionId, byte[] data, int direction)
  {
    if (clientEvents != null) {
        clientEvents.FireDataIn(connectionId, data, direction);
    }
  }

  /// <summary>
  /// Because the base is not called, forwarding connections are never added to Removed. The base
  /// OnDisconnected removes an id from there only when it is present.
  /// </summary>
  public override void OnConnected(string connectionId)
  {
    if (clientEvents != null) {
        clientEvents.FireConnected(connectionId);
    }
  }

  protected internal override void OnConnectionRequest(string address, int port, bool[] accept)
  {
    if (clientEvents != null) {
        clientEvents.FireConnectionRequest(address, port, accept);
    }
  }

  /// <summary>
  /// The base runs first, so the connection is already out of Connections by the time handlers on
  /// either event interface see the disconnect.
  /// </summary>
  public override void OnDisconnected(string connectionId, int statusCode, string description)
  {
    base.OnDisconnected(connectionId, statusCode, description);
    if (clientEvents != null) {
        clientEvents.FireDisconnected(connectionId, statusCode, description);
    }
  }

  protected internal override void OnError(string connectionId, int errorCode, string description)
  {
    if (clientEvents != null) {
        clientEvents.FireError(connectionId, errorCode, description);
    }
  }
}

}
namespace nsoftware.IPWorksWS {
using System;

[Serializable()]
public class IPWorksWSCertmgrException : IPWorksWSException
{
	/// <summary>
	/// The serialization constructor and GetObjectData override follow the standard pattern for a
	/// [Serializable] exception. Both defer entirely to the base class.
	/// </summary>
	public IPWorksWSCertmgrException()
	{
	}

	public IPWorksWSCertmgrException(string msg) : base(msg)
	{
	}

	public IPWorksWSCertmgrException(string msg, Exception e) : base(msg, e)
	{
	}

	protected IPWorksWSCertmgrException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
	}

	[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
	public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
	{
		base.GetObjectData(info, context);
	}

	/// <summary>
	/// Wraps an internal CertificateException so that it surfaces as this public exception type.
	/// </summary>
	internal IPWorksWSCertmgrException(App.Security.Keys.CertificateException e) : base(e)
	{
	}
}


/// The set of parameters passed to <c>CertmgrStoreList</c>.
public class CertmgrStoreListEventArgs : EventArgs
{
	/// <summary>
	/// Like every property on these argument classes, this is read-only. Its value is set through
	/// the internal underscore-prefixed field.
	/// </summary>
	public string CertStore 
	{
		get { return _CertStore; }
	}
	/// <summary>
	/// This is the character set used to decode text from bytes. It starts as null.
	/// </summary>
	internal string Charset = null;
	internal string _CertStore  = null;

	public CertmgrStoreListEventArgs() {}
}

/// The set of parameters passed to <c>CertmgrKeyList</c>.
public class CertmgrKeyListEventArgs : EventArgs
{
	public string KeyContainer 
	{
		get { return _KeyContainer; }
	}

	public int KeyType 
	{
		get { return _KeyType; }
	}

	public string AlgId 
	{
		get { return _AlgId; }
	}

	public int KeyLen 
	{
		get { return _KeyLen; }
	}
	internal string Charset = null;
	internal string _KeyContainer  = null;
	internal int _KeyType  = 0;
	internal string _AlgId  = null;
	internal int _KeyLen  = 0;

	public CertmgrKeyListEventArgs() {}
}

/// The set of parameters passed to <c>CertmgrError</c>.
public class CertmgrErrorEventArgs : EventArgs
{
	public int ErrorCode 
	{
		get { return _ErrorCode; }
	}

	public string Description 
	{
		get { return _Description; }
	}
	internal string Charset = null;
	internal int _ErrorCode  = 0;
	internal string _Description  = null;

	public CertmgrErrorEventArgs() {}
}

/// The set of parameters passed to <c>CertmgrCertChain</c>.
public class CertmgrCertChainEventArgs : EventArgs
{
	/// <summary>
	/// Holds the encoded bytestream of the certificate.
	/// </summary>
	public byte[] CertEncodedB 
	{
		get { return _CertEncodedB; }
	}
	/// <summary>
	/// Holds the encoded string of the certificate.
	/// </summary>
	public string CertEncoded 
	{
		// The bytes are decoded with Charset on every read, so callers that need the raw encoding
		// should use CertEncodedB.
		get { return App.Security.Keys.BinaryHelper.ReadTextFromBytes(CertEncodedB, Charset); }
	}

	public string CertSubject 
	{
		get { return _CertSubject; }
	}

	public string CertIssuer 
	{
		get { return _CertIssuer; }
	}

	public string CertSerialNumber 
	{
		get { return _CertSerialNumber; }
	}

	/// <summary>
	///  An integer value indicating the certificate and signature trust status of the certificate.
	/// </summary>
	public int TrustStatus 
	{
		get { return _TrustStatus; }
	}

	/// <summary>
	///  An integer value indicating additional information about the certificate and signature status of the certificate.
	/// </summary>
	public int TrustInfo 
	{
		get { return _TrustInfo; }
	}
	/// <summary>
	/// The internal fields are filled by code in this assembly before the event is raised. Until
	/// then they keep the defaults shown here: null, 0 or false.
	/// </summary>
	internal string Charset = null;
	internal byte[] _CertEncodedB  = null;
	internal string _CertSubject  = null;
	internal string _CertIssuer  = null;
	internal string _CertSerialNumber  = null;
	internal int _TrustStatus  = 0;
	internal int _TrustInfo  = 0;

	public CertmgrCertChainEventArgs() {}
}

/// The set of parameters passed to <c>CertmgrCertList</c>.
public class CertmgrCertListEventArgs : EventArgs
{
	/// <summary>
	/// Holds the encoded bytestream of the certificate.
	/// </summary>
	public byte[] CertEncodedB 
	{
		get { return _CertEncodedB; }
	}
	/// <summary>
	/// Holds the encoded string of the certificate.
	/// </summary>
	public string CertEncoded 
	{
		// Decodes CertEncodedB with Charset on each access, in the same way as the
		// certificate-chain arguments do.
		get { return App.Security.Keys.BinaryHelper.ReadTextFromBytes(CertEncodedB, Charset); }
	}

	public string CertSubject 
	{
		get { return _CertSubject; }
	}

	public string CertIssuer 
	{
		get { return _CertIssuer; }
	}

	public string CertSerialNumber 
	{
		get { return _CertSerialNumber; }
	}

	/// <summary>
	///  Returns true if the certificate has an associated private key.
	/// </summary>
	public bool HasPrivateKey 
	{
		get { return _HasPrivateKey; }
	}
	/// <summary>
	/// Holds the same defaults as the chain arguments, with HasPrivateKey starting as false.
	/// </summary>
	internal string Charset = null;
	internal byte[] _CertEncodedB  = null;
	internal string _CertSubject  = null;
	internal string _CertIssuer  = null;
	internal string _CertSerialNumber  = null;
	internal bool _HasPrivateKey  = false;

	public CertmgrCertListEventArgs() {}
}


}
