/*
 * Wraps a ForwardingServer held in obj and exposes it as a designer-friendly component with
 * events, properties and methods. The constructor creates and configures the server, passing this
 * object as the ISslEvents sink and sharing syncObj with it, then runs one of several license
 * checks. Each property and method forwards to obj and turns a CertificateException into a wrapper
 * exception. The public Fire* methods build event-argument objects and raise the matching event,
 * either directly or through the InvokeThrough control. They then copy back any values a handler
 * may change. Methods that act on the server first pass a license gate keyed on rtk_pass.
 */
using System;
using System.ComponentModel;
using nsoftware.IPWorksWS;
using App.Security.Keys;
using System.Windows.Forms;

namespace nsoftware.IPWorksWS {
/// <summary>
///   The IPWorksWS Wsproxy component provides WebSockets Proxy functionality.
/// </summary>
[DefaultEvent("OnWebSocketOpenRequest")]
[LicenseProvider(typeof(WsproxyExtraValues))]
public class Wsproxy : System.ComponentModel.Component, IWebSocketClientEvents, ISslEvents {
  /// <summary>
  /// The server every property and method delegates to; it is created in the constructor and
  /// disposed in MyDispose.
  /// </summary>
  private ForwardingServer obj;
  /// <summary>
  /// A lock object handed to the ForwardingServer constructor. Fire* methods also hold it while
  /// they wait for a handler marshalled through InvokeThrough.
  /// </summary>
  private object syncObj;
  /// <summary>
  /// A static key given to LicenseManager.LockContext and UnlockContext, so only this class can
  /// unlock the context it swaps in.
  /// </summary>
  private static readonly object licenseManagerLock = new object();
  /// <summary>
  /// A runtime key, set by the constructor or RuntimeLicense and passed to LicenseChecker.Check;
  /// null means none is held.
  /// </summary>
  private string rtk;
  /// <summary>
  /// The License returned by LicenseManager.Validate in the constructor's last branch; it is kept
  /// so MyDispose can dispose it.
  /// </summary>
  private System.ComponentModel.License lob;

    /// <summary>
    /// Returns null in every case, so GetHttpContext also yields null.
    /// </summary>
    private static object GetHttpContextBase()
    {
        return null;
    }
    /// <summary>
    /// Turns any exception from GetHttpContextBase into null, so the constructor only ever sees an
    /// object or null.
    /// </summary>
    private static object GetHttpContext()
    {
      try
      {
        return GetHttpContextBase();
      }
      catch
      {
        return null; 
      }
    }

  /// <summary>
  /// Creates a new instance of Wsproxy.
  /// </summary>
  public Wsproxy() : this((System.ComponentModel.IContainer)null, null) { }

  /// <summary>
  /// Creates a new instance of Wsproxy.
  /// </summary>
  public Wsproxy(string rtk) : this((System.ComponentModel.IContainer)null, rtk) { }

  /// <summary>
  /// Creates a new instance of Wsproxy.
  /// </summary>
  public Wsproxy(System.ComponentModel.IContainer container) : this(container, null) { }

  /// <summary>
  /// Becomes true once a license check returns without throwing. Gated members call
  /// LicenseChecker.Check only while it is false, so a successful check is not repeated on this
  /// instance.
  /// </summary>
  private bool rtk_pass = false;

  /// <summary>
  /// Creates a new instance of Wsproxy.
  /// </summary>
  public Wsproxy(System.ComponentModel.IContainer container, string rtk){
    // Registering with a container lets the container dispose this component along with its
    // siblings.
    if (container != null) container.Add(this);
    // A CertificateException here is swallowed, so construction continues. If the ForwardingServer
    // constructor itself throws, obj stays null, which MyDispose tolerates.
    try {
  		syncObj = new object();
		// The server gets this instance as its ISslEvents target and shares syncObj with the Fire*
		// methods.
		this.obj = new ForwardingServer((ISslEvents)this, syncObj);
		// These defaults match the DefaultValue attributes below: forward host "" and port 0,
		// thread limit 60 (DefaultTimeout's setter also calls SetThreadLimit), local port 0, and
		// reuse false (SSLAuthenticateClients uses SetReuse).
		this.obj.SetForwardingHost("");
		this.obj.SetForwardingPort(0);
		((ConnectionServer)(this.obj)).SetThreadLimit(60);
		this.obj.SetLocalPort2(0);
		this.obj.SetReuse(false);
    } catch (CertificateException) {
    }

	// License branches are tried in order: a valid component license, then an explicit key, then a
	// runtime context branch, then standard LicenseManager validation. Only the first two set
	// rtk_pass here.
	if (CertificateComponentBase.HasValidLicense()) {
		rtk_pass = true;
	}
	else if (rtk != null) {
		// The key is stored before the check so later gated calls and RuntimeLicense see the same
		// value. rtk_pass is set only if Check returns without throwing.
		this.rtk = rtk;
		LicenseChecker.Check(30, typeof(Wsproxy), rtk);
		rtk_pass = true;
	}
	else if (GetHttpContext() != null && System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime)
	{
	    System.Type typ;
  	    // Locking the LicenseManager type object serializes this context swap with any other code
  	    // that locks the same type.
  	    System.Threading.Monitor.Enter(typ = typeof(System.ComponentModel.LicenseManager));
	    try {
  	      // The previous context is saved so the finally block can restore it whatever Validate
  	      // does.
  	      System.ComponentModel.LicenseContext prev_ctx = System.ComponentModel.LicenseManager.CurrentContext;
	      try {
            // A custom context is installed and locked, and Validate runs under it. Any exception
            // is swallowed, so construction succeeds, lob stays null and rtk_pass stays false.
            System.ComponentModel.LicenseManager.CurrentContext = new LicenseContextImpl();
  	        System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
	        System.ComponentModel.LicenseManager.Validate(typeof(Wsproxy), this);
  	      }
  	      catch (System.Exception) {
  	      }
	      finally
	      {
		// Unlock must come before the restore, because LicenseManager refuses to set
		// CurrentContext while it is locked.
		System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
		System.ComponentModel.LicenseManager.CurrentContext = prev_ctx;
	      }
	    }
	    finally
	    {
   	 	// Released in an outer finally so the type lock is freed even if restoring the context
   	 	// throws.
   	 	System.Threading.Monitor.Exit(typ);
	    }
	}
	else
	{
	    // LicenseManager.Validate throws a LicenseException when no valid license is found, which
	    // aborts construction. On success the license is kept for disposal, while rtk_pass stays
	    // false, so the first gated call still runs LicenseChecker.Check.
	    lob = System.ComponentModel.LicenseManager.Validate(typeof(Wsproxy), this);
	}
  }

  /// <summary>
  /// Releases the license, then the server. The null checks let it run when obj was never created,
  /// and lob is nulled so a second call skips it.
  /// </summary>
  private void MyDispose(){
	if (lob != null) {
		lob.Dispose();
		lob = null;
	}
	if ((this.obj != null))
		this.obj.Dispose();
  }

  /// <summary>
  ///   Runtime license key (derived automatically from the development license).
  /// </summary>
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  [Category("WSProxy")]
  [Description("Runtime license key (derived automatically from the development license).")]
  [DefaultValue("")]
  public string RuntimeLicense {
    get {
		// A non-empty cached key is returned as is. Otherwise one is requested from LicenseChecker
		// and cached. Failures are swallowed, and the getter returns "" rather than null.
		if (this.rtk != null && this.rtk.Length > 0)
			return this.rtk;
		try {
			// rtkLen is passed by reference to GetRuntimeKey; its returned value is not read here.
			int rtkLen = 0;
			this.rtk = LicenseChecker.GetRuntimeKey(30, typeof(Wsproxy), ref rtkLen);
		}
		catch (Exception) {
		}
		return this.rtk == null ? "" : this.rtk;
	}
    set {
		// Null or empty values are ignored and keep the current key. "-" clears it: it is first
		// stored as "-", then replaced by null on the next line. For example, setting "" leaves a
		// key "ABC" unchanged.
		if (value != null && value.Length > 0)
			this.rtk = value;
		if (value == "-")
			this.rtk = null;
	}
  }

  /// <summary>
  /// MyDispose runs inside try so base.Dispose still runs if releasing the license or server
  /// throws.
  /// </summary>
  protected override void Dispose(bool disposing){
    try {
      MyDispose();
    } finally {
      base.Dispose(disposing);
    }
  }

  /// <summary>
  ///Information about the component. Click to visit the product web page.
  /// </summary>
  [ParenthesizePropertyName(true)]
  [DefaultValue("IP*Works! WS V9 - www.nsoftware.com")]
  [Description("Information about the component. Click to visit the product web page.")]
  [Editor(typeof(AboutWsproxyTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
  public string About{
    // Returns a fixed string; the setter discards its value, so the designer cannot change it.
    get { return "IP*Works! WS V9 [Build 5638]"; }
    set {  }
  }

  // ----- Events -----

  /// <summary>
  ///   Fired when a WebSocket is successfully opened.
  /// </summary>
  /// <remarks>
  ///   This event fires when a WebSocket connection is successfully opened.
  /// </remarks>
  [Description("Fired when a WebSocket is successfully opened.")]
  public event OnConnectedHandler OnConnected;
  /// <summary>
  /// Each event has its own delegate type taking the sender and a typed argument object; the
  /// matching Fire* method raises it.
  /// </summary>
  public delegate void OnConnectedHandler(object sender, WsproxyConnectedEventArgs e);

  /// <summary>
  ///   Fired when a request for connection comes from a remote host.
  /// </summary>
  [Description("Fired when a request for connection comes from a remote host.")]
  public event OnConnectionRequestHandler OnConnectionRequest;
  public delegate void OnConnectionRequestHandler(object sender, WsproxyConnectionRequestEventArgs e);

  /// <summary>
  ///   Fired when data is received.
  /// </summary>
  [Description("Fired when data is received.")]
  public event OnDataInHandler OnDataIn;
  public delegate void OnDataInHandler(object sender, WsproxyDataInEventArgs e);

  /// <summary>
  ///   Fired when a WebSocket connection is disconnected.
  /// </summary>
  [Description("Fired when a WebSocket connection is disconnected.")]
  public event OnDisconnectedHandler OnDisconnected;
  public delegate void OnDisconnectedHandler(object sender, WsproxyDisconnectedEventArgs e);

  /// <summary>
  ///   Information about errors during data delivery.
  /// </summary>
  [Description("Information about errors during data delivery.")]
  public event OnErrorHandler OnError;
  public delegate void OnErrorHandler(object sender, WsproxyErrorEventArgs e);

  /// <summary>
  ///   Fired when the client presents its credentials to the server.
  /// </summary>
  [Description("Fired when the client presents its credentials to the server.")]
  public event OnSSLClientAuthenticationHandler OnSSLClientAuthentication;
  public delegate void OnSSLClientAuthenticationHandler(object sender, WsproxySSLClientAuthenticationEventArgs e);

  /// <summary>
  ///   Shows the progress of the secure connection.
  /// </summary>
  [Description("Shows the progress of the secure connection.")]
  public event OnSSLStatusHandler OnSSLStatus;
  public delegate void OnSSLStatusHandler(object sender, WsproxySSLStatusEventArgs e);

  /// <summary>
  ///   Fired when a client attempts to open a WebSocket.
  /// </summary>
  [Description("Fired when a client attempts to open a WebSocket.")]
  public event OnWebSocketOpenRequestHandler OnWebSocketOpenRequest;
  public delegate void OnWebSocketOpenRequestHandler(object sender, WsproxyWebSocketOpenRequestEventArgs e);

	/// <summary>
	/// When set, and the calling thread is not the control's thread, Fire* methods run handlers on
	/// the control's thread instead of the caller's.
	/// </summary>
	private Control invoker = null;
	/// <summary>
	/// If set to a valid Control, all event calls are synchronized through it.
	/// </summary>
	[Description("If set to a valid Control, all event calls are synchronized through it.")]
	[Browsable(true)]
	[DefaultValue(null)]
	public Control InvokeThrough {
		get { return invoker; }
		set { invoker = value; }
	}

	/// <summary>
	/// Gets or sets an object that can be used to synchronize access to this component.
	/// </summary>
	[Browsable(false)]
	[Description("Gets or sets an object that can be used to synchronize access to this component.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public object SyncRoot {
		// Both accessors go to obj. Setting it changes the server's sync root only; the syncObj
		// field used by the Fire* methods keeps its original object.
		get { return ((CertificateComponentBase)obj).GetSyncRoot(); }
		set { obj.SetSyncRoot(value); }
	}

	/// <summary>
	/// Fires the OnConnected event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireConnected(string connectionId) {
		// Event arguments are built before the handler check, so the server is queried for its
		// charset even when no handler is attached.
		WsproxyConnectedEventArgs e = new WsproxyConnectedEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		// With no handler attached, the method returns without raising anything, OnError included.
		if ((this.OnConnected != null)) {
			try {
				object LockObj;
				// The marshalled path is taken only when InvokeThrough is set and InvokeRequired
				// reports a different thread; otherwise the handler runs on the calling thread.
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					// syncObj is held for the whole wait, and the finally below releases it even
					// if EndInvoke throws.
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnConnected, new object[] { this, e });
						// Polls IsCompleted, calling ConnectionRegistry.Wait on syncObj with 10
						// between checks, so the method returns only after the handler has
						// finished on the control's thread.
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnConnected(this, e);
				}
			}
			catch (Exception ex) { 
				// A handler exception is wrapped with code -1 and the message "External
				// application error: " plus the original message. It is raised through OnError
				// directly on this thread, without going through InvokeThrough, and then reported
				// to the server.
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
		}
	}

	/// <summary>
	/// Fires the OnConnectionRequest event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireConnectionRequest(string address, int port, bool[] accept) {
		// accept is an in/out single-element array. Element 0 is read even when no handler is
		// attached, so the array must hold at least one element.
		WsproxyConnectionRequestEventArgs e = new WsproxyConnectionRequestEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._Address = address;
		e._Port = port;
		e._Accept = accept[0];
		if ((this.OnConnectionRequest != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnConnectionRequest, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnConnectionRequest(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
			// Runs only when a handler is attached, and also after a handler exception. For
			// example, accept[0] true in and Accept set false by the handler writes false back.
			accept[0] = e._Accept;
		}
	}

	/// <summary>
	/// Fires the OnDataIn event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireDataIn(string connectionId, byte[] text, int direction) {
		// connectionId, the byte array and direction go into the arguments as given; nothing is
		// copied back, so this event has no outputs.
		WsproxyDataInEventArgs e = new WsproxyDataInEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._TextB = text;
		e._Direction = direction;
		if ((this.OnDataIn != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnDataIn, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnDataIn(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
		}
	}

	/// <summary>
	/// Fires the OnDisconnected event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireDisconnected(string connectionId, int statusCode, string description) {
		// The status code and description pass to handlers unchanged; this event writes nothing
		// back to the caller.
		WsproxyDisconnectedEventArgs e = new WsproxyDisconnectedEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._StatusCode = statusCode;
		e._Description = description;
		if ((this.OnDisconnected != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnDisconnected, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnDisconnected(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
		}
	}

	/// <summary>
	/// Fires the OnError event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireError(string connectionId, int errorCode, string description) {
		// Same pattern as the other Fire* methods, but its catch only reports to the server.
		// Raising OnError from inside OnError's own failure would re-enter this handler.
		WsproxyErrorEventArgs e = new WsproxyErrorEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._ErrorCode = errorCode;
		e._Description = description;
		if ((this.OnError != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnError, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnError(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
		}
	}

	/// <summary>
	/// Fires the OnSSLClientAuthentication event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireSSLClientAuthentication(string connectionId, byte[] certEncoded, string certSubject, string certIssuer, string status, bool[] accept) {
		// Certificate data and status go in; only Accept comes back through accept[0], which must
		// exist even when no handler is attached.
		WsproxySSLClientAuthenticationEventArgs e = new WsproxySSLClientAuthenticationEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._CertEncodedB = certEncoded;
		e._CertSubject = certSubject;
		e._CertIssuer = certIssuer;
		e._Status = status;
		e._Accept = accept[0];
		if ((this.OnSSLClientAuthentication != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnSSLClientAuthentication, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnSSLClientAuthentication(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
			// The handler's Accept decision is written back, including after the handler threw.
			accept[0] = e._Accept;
		}
	}

	/// <summary>
	/// Fires the OnSSLStatus event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireSSLStatus(string connectionId, string message) {
		WsproxySSLStatusEventArgs e = new WsproxySSLStatusEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._Message = message;
		if ((this.OnSSLStatus != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnSSLStatus, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnSSLStatus(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
		}
	}

	/// <summary>
	/// Fires the OnWebSocketOpenRequest event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public void FireWebSocketOpenRequest(string connectionId, string requestURI, string hostHeader, string originHeader, string[] subProtocols, string extensions, string requestHeaders, int[] statusCode, string[] responseHeaders, string[] forwardHost, int[] forwardPort) {
		// Only element 0 of each array parameter is used, and each array must have at least one
		// element. subProtocols, statusCode, responseHeaders, forwardHost and forwardPort are
		// in/out; the other parameters are input only.
		WsproxyWebSocketOpenRequestEventArgs e = new WsproxyWebSocketOpenRequestEventArgs();
		e.Charset = ((CertificateComponentBase)(this.obj)).GetCharset();
		e._ConnectionId = connectionId;
		e._RequestURI = requestURI;
		e._HostHeader = hostHeader;
		e._OriginHeader = originHeader;
		e._SubProtocols = subProtocols[0];
		e._Extensions = extensions;
		e._RequestHeaders = requestHeaders;
		e._StatusCode = statusCode[0];
		e._ResponseHeaders = responseHeaders[0];
		e._ForwardHost = forwardHost[0];
		e._ForwardPort = forwardPort[0];
		if ((this.OnWebSocketOpenRequest != null)) {
			try {
				object LockObj;
				if ((this.invoker != null) && this.invoker.InvokeRequired) {
					System.Threading.Monitor.Enter(LockObj = syncObj);
					try {
						System.IAsyncResult ar = this.invoker.BeginInvoke(this.OnWebSocketOpenRequest, new object[] { this, e });
						while (!ar.IsCompleted) {
							ConnectionRegistry.Wait(this.syncObj, 10);
						}
						this.invoker.EndInvoke(ar);
					} finally {
						System.Threading.Monitor.Exit(LockObj);
					}
				} else {
					this.OnWebSocketOpenRequest(this, e);
				}
			}
			catch (Exception ex) { 
				CertificateException ex2 = new CertificateException(ex, -1, "External application error: " + ex.Message);
				if ((this.OnError != null)) {
					WsproxyErrorEventArgs e2 = new WsproxyErrorEventArgs();
					e2._ErrorCode = ex2.GetCode();
					e2._Description = ex2.GetDescription();
					this.OnError(this, e2);
				}
				((CertificateComponentBase)(this.obj)).ReportError(ex2);
			}
			// These five values are written back only when a handler is attached, so without one
			// the caller's arrays keep their original values.
			subProtocols[0] = e._SubProtocols;
			statusCode[0] = e._StatusCode;
			responseHeaders[0] = e._ResponseHeaders;
			forwardHost[0] = e._ForwardHost;
			forwardPort[0] = e._ForwardPort;
		}
	}

 
  // ----- Properties -----

  /// <summary>
  ///   A collection of currently connected WebSocket clients.
  /// </summary>
  /// <remarks>
  ///   A collection of currently connected WebSocket clients.
  /// </remarks>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("A collection of currently connected WebSocket clients.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
  	public WSPConnectionMap Connections {
		// Each get builds a new WSPConnectionMap from the value obj.IsListening() returns. A
		// CertificateException is rethrown as IPWorksWSException, not the Wsproxy-specific
		// wrapper.
		get {
			try {
				return new nsoftware.IPWorksWS.WSPConnectionMap(this.obj.IsListening());
			}
			catch(CertificateException ex){
				throw new IPWorksWSException(ex);
			}
		}
	}

  /// <summary>
  ///   A set of properties related to firewall access.
  /// </summary>
  [Browsable(true)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  [Category("WSProxy")]
  [Description("A set of properties related to firewall access.")]
	public Firewall Firewall {
		get {
			try {
				// A null from the server yields a null property; otherwise a new Firewall wrapper
				// is made on each get.
				FirewallSettings ret_val = this.obj.GetFirewall();
				return ret_val != null ? new nsoftware.IPWorksWS.Firewall(ret_val) : null;
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    // null is passed through to the server as null; any other value is unwrapped to
			    // the server's own settings object.
			    this.obj.SetFirewall(value != null ? value.Unwrap() : null);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

	/// <summary>
	/// The designer calls this to decide whether to serialize Firewall, which it does only when the
	/// getter returns non-null; the getter can throw.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeFirewall()
	{
		return (this.Firewall != null);
	}

  /// <summary>
  ///   The certificate to be used during SSL negotiation.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("The certificate to be used during SSL negotiation.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
  	public Certificate SSLCert {
		get {
			try {
				// A null handle yields null; otherwise a new Certificate wrapper is made on each
				// get.
				CertificateHandle ret_val = this.obj.GetSslCert();
				return ret_val != null ? new nsoftware.IPWorksWS.Certificate(ret_val) : null;
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    // null is passed as null; any other value is unwrapped to its underlying handle
			    // before being set.
			    this.obj.SetSslCert(value != null ? value.Unwrap() : null);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

	/// <summary>
	/// SSLCert is serialized only when the getter returns a certificate.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool ShouldSerializeSSLCert()
	{
		return (this.SSLCert != null);
	}

  /// <summary>
  ///   The maximum number of pending connections maintained by the TCP/IP subsystem.
  /// </summary>
    [Browsable(false)]
    [Category("WSProxy")]
    [Description("The maximum number of pending connections maintained by the TCP/IP subsystem.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(5)]
  	public int ConnectionBacklog {
		get {
			try {
				// Read from obj; the setter below goes through the ListenerBase view of the same
				// object.
				return this.obj.GetBacklog();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    ((ListenerBase)this.obj).SetBacklog(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   The default address of the host to which data will be forwarded.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("The default address of the host to which data will be forwarded.")]
    [DefaultValue("")]
  	public string DefaultForwardHost {
		get {
			try {
				// The value starts as "", set by the constructor.
				return this.obj.GetForwardingHost();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    // The new value goes straight to the server without a null check.
			    this.obj.SetForwardingHost(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   The default port of the host to which data will be forwarded.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("The default port of the host to which data will be forwarded.")]
    [DefaultValue(0)]
  	public int DefaultForwardPort {
		get {
			try {
				// The value starts as 0, set by the constructor.
				return this.obj.GetForwardingPort();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    this.obj.SetForwardingPort(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   An initial timeout value to be used by incoming connections.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("An initial timeout value to be used by incoming connections.")]
    [DefaultValue(60)]
  	public int DefaultTimeout {
		get {
			try {
				// The getter returns GetReuseSslSession from the ConnectionServer view, while the
				// setter calls SetThreadLimit.
				return ((ConnectionServer)this.obj).GetReuseSslSession();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    ((ConnectionServer)this.obj).SetThreadLimit(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   If True, the component accepts incoming connections on LocalPort.
  /// </summary>
    [Browsable(false)]
    [Category("WSProxy")]
    [Description("If True, the component accepts incoming connections on LocalPort.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(false)]
  	public bool Listening {
		get {
			try {
				// Read through the ListenerBase view of obj.
				return ((ListenerBase)this.obj).IsListening();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			// The license gate runs before any change, for both true and false; if Check throws,
			// SetUseMasterThread is never called.
			if(!rtk_pass)
			{
				LicenseChecker.Check(30, typeof(Wsproxy), rtk);
				rtk_pass = true;
			}
			try {
			    // The bool value is passed to SetUseMasterThread.
			    this.obj.SetUseMasterThread(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   The name of the local host or user-assigned IP interface through which connections
  ///   are initiated or accepted.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue("")]
  	public string LocalHost {
		get {
			try {
				// Read from the server; the constructor does not set this value.
				return this.obj.GetLocalHost();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    this.obj.SetLocalHost(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   The TCP port in the local host where the component listens.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("The TCP port in the local host where the component listens.")]
    [DefaultValue(0)]
  	public int LocalPort {
		get {
			try {
				// The setter uses SetLocalPort2, the same call the constructor uses to start it at
				// 0.
				return this.obj.GetLocalPort();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    this.obj.SetLocalPort2(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   If true, the server asks the client(s) for a certificate.
  /// </summary>
    [Browsable(true)]
    [Category("WSProxy")]
    [Description("If true, the server asks the client(s) for a certificate.")]
    [DefaultValue(false)]
  	public bool SSLAuthenticateClients {
		get {
			try {
				// Backed by the server's reuse flag, which the constructor sets false.
				return this.obj.GetReuse();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    this.obj.SetReuse(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  /// <summary>
  ///   Determines if SSL is negotiated with incoming connections.
  /// </summary>
    [Browsable(false)]
    [Category("WSProxy")]
    [Description("Determines if SSL is negotiated with incoming connections.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(false)]
  	public bool UseSSL {
		get {
			try {
				// Reads and writes the server's SSL flag directly, with no license gate.
				return this.obj.GetUseSsl();
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
		set {
			try {
			    this.obj.SetUseSsl(value);
			}
			catch(CertificateException ex){
				throw new IPWorksWSWsproxyException(ex);
			}
		}
	}

  // ----- Methods -----
  /// <summary>
  ///   Gets or Sets component configuration settings.
  /// </summary>
  public string Config(string configurationString) {
		// The same once-per-instance license gate as the other methods.
		if(!rtk_pass)
		{
				LicenseChecker.Check(30, typeof(Wsproxy), rtk);
				rtk_pass = true;
		}
	// Only an exact, case-sensitive match on "NodeID" is answered locally from ConfigDefaults
	// without touching the server. Every other string goes to ApplyConfig, whose string result is
	// returned.
	if (configurationString == "NodeID") {  
		return ConfigDefaults.GetNodeId();
	}
		try {
			return this.obj.ApplyConfig(configurationString);
		}
		catch(CertificateException ex){
			throw new IPWorksWSWsproxyException(ex);
		}
	}

  /// <summary>
  ///   Closes a WebSocket connection.
  /// </summary>
  /// <remarks>
  ///   This method closes the connection identified by the <b>ConnectionId</b> parameter.
  /// </remarks>
  public void Disconnect(string connectionId) {
	// The license gate runs before the server is touched.
	if(!rtk_pass)
     {
	     LicenseChecker.Check(30, typeof(Wsproxy), rtk);
		 rtk_pass = true;
	 }
    try {
        // The id string is passed to CloseConnection as an object.
        this.obj.CloseConnection((object)connectionId);
    }
    catch(CertificateException ex){
		throw new IPWorksWSWsproxyException(ex);
	}
  }

  /// <summary>
  ///   Processes events from the internal message queue.
  /// </summary>
  public void DoEvents() {
	// The license gate runs before events are processed.
	if(!rtk_pass)
     {
	     LicenseChecker.Check(30, typeof(Wsproxy), rtk);
		 rtk_pass = true;
	 }
    try {
        // The work is delegated to the server's ProcessEvents.
        this.obj.ProcessEvents();
    }
    catch(CertificateException ex){
		throw new IPWorksWSWsproxyException(ex);
	}
  }

  /// <summary>
  ///   Closes all WebSocket connections and stops listening.
  /// </summary>
  public void Shutdown() {
	// The license gate runs before the server call.
	if(!rtk_pass)
     {
	     LicenseChecker.Check(30, typeof(Wsproxy), rtk);
		 rtk_pass = true;
	 }
    try {
        // Shutdown's work is the server's GetExclusiveBind call; its CertificateException is
        // rethrown as the component's exception type.
        this.obj.GetExclusiveBind();
    }
    catch(CertificateException ex){
		throw new IPWorksWSWsproxyException(ex);
	}
  }

}

}
