/*
 * Wraps a WebSocketServerBase engine (obj) as a designer-friendly component. Properties and
 * methods forward to obj and convert any CertificateException it throws into the component's own
 * exception types. The public Fire methods raise events: each copies its arguments into an
 * event-args object and runs the subscribed handler, either directly or marshalled through
 * InvokeThrough. Where a handler may change a value, its result is copied back into a
 * single-element array the caller passed. Licensing runs in the constructor; each method in the
 * Methods region, and the Listening setter, repeats the runtime-key check once if rtk_pass is
 * still false.
 */
using System;

using System.ComponentModel;

using System.Drawing.Design;

using App.Security.Keys;

using System.Runtime.CompilerServices;

namespace nsoftware.IPWorksWS
{
	/// <summary>Builds asynchronous TCP/IP-based WebSocket servers.</summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
	[System.ComponentModel.LicenseProvider(typeof(WsserverExtraValues))]
	[System.ComponentModel.DefaultEvent("OnWebSocketOpenRequest")]
	public class Wsserver : Component, IWebSocketEvents, ISslEvents
	{
		/// <summary>
		/// Key passed to both LicenseManager.LockContext and UnlockContext. Because it is static,
		/// every instance locks and unlocks with the same object.
		/// </summary>
		private static readonly object licenseManagerLock = new object();

		/// <summary>
		/// Engine that every property and method forwards to. It is built in the constructor with
		/// this instance and syncObj, and disposed by MyDispose.
		/// </summary>
		private WebSocketServerBase obj;
		/// <summary>
		/// Monitor shared with obj from construction. The Fire methods hold it while they wait for
		/// a marshalled handler to finish.
		/// </summary>
		private object syncObj;
		/// <summary>
		/// Runtime key. It is set by the constructor argument or the RuntimeLicense setter, and
		/// filled lazily by the RuntimeLicense getter. Deferred checks pass it to
		/// LicenseChecker.ValidateLicense.
		/// </summary>
		private string rtk;
		/// <summary>
		/// License returned by LicenseManager.Validate in the constructor's last branch, and null
		/// otherwise. MyDispose disposes and clears it.
		/// </summary>
		private License lob;
		/// <summary>
		/// Control used to marshal event handlers; see InvokeThrough.
		/// </summary>
		private System.Windows.Forms.Control invoker;

	    private static Object GetHttpContextBase() {
	        return null;
	    }

	    /// <summary>
	    /// Returns GetHttpContextBase's result, or null if that lookup throws. Callers only test
	    /// the result against null.
	    /// </summary>
	    private static Object GetHttpContext() {
	        try {
	            return GetHttpContextBase();
	        } catch {
	            // do nothing
	        }
	        return null;
	    }
		/// <summary>
		/// Each of the three shorter constructors chains to the two-argument constructor and passes
		/// null for whatever it omits.
		/// </summary>
		public Wsserver() : this((IContainer)null, (string) null)
		{}

		public Wsserver(String rtk) : this((IContainer)null, rtk)
		{}

		public Wsserver(IContainer container) : this(container, (string) null)
		{}

		/// <summary>
		/// True once the license has been accepted for this instance. Methods that find it false
		/// call ValidateLicense with rtk and set it only after that call returns, so a throw leaves
		/// it false and the next call tries again.
		/// </summary>
		private bool rtk_pass = false;
		public Wsserver(IContainer container, string rtk)
		{
			// Once added, the component is disposed along with its container.
			if (container != null) container.Add(this);
			try
			{
				// syncObj must exist before obj, because the engine is constructed with it.
				syncObj = new Object();
				// The three calls that follow set the starting values matching the DefaultValue
				// attributes of DefaultTimeout (60), LocalPort (0) and SSLAuthenticateClients
				// (false), whose setters use the same calls.
				obj = new WebSocketServerBase(this, syncObj);
				((ConnectionServer)(obj)).SetThreadLimit(60);
obj.SetLocalPort2(0);
obj.SetReuse(false);

			}
			catch (CertificateException e)
			{
			}
			// the license is also validated at the control runtime.
			if (CertificateComponentBase.IsDesignMode())
			{
				// In design mode rtk_pass is true from the start, so no method of this instance
				// calls ValidateLicense later.
				rtk_pass = true;
				}
			else {
				// An explicit key is stored before it is validated. If ValidateLicense throws, the
				// exception leaves the constructor with rtk already set.
				if (rtk != null) {
					this.rtk = rtk;
					LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
					rtk_pass = true;
				}
				else if (GetHttpContext() != null && System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime) {
					// If we are inside the webcontext, we should throw a licensing exception
					// if we did not pick up a valid runtime license above (to force/verify the user can't simply recompile with the .lic deployed)
					// In that case, we create a new licensecontext to put us in development mode (to get the lic file), then close
					// it because we don't want to keep the context (as the webpage control instance will have a null licensecontext later)
					// Re-opening it next time will create a new context so this step is important
					System.Type t;
					// Locking the LicenseManager type object serializes this context swap with
					// other code that locks the same type.
					lock ((t = typeof(LicenseManager)))
					{
						// Saved so the finally block can put back the caller's context.
						LicenseContext currctx = System.ComponentModel.LicenseManager.CurrentContext;
						try {
							System.ComponentModel.LicenseManager.CurrentContext = new LicenseContextImpl();
							System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
							System.ComponentModel.LicenseManager.Validate(typeof(Wsserver), (object)this);
						}
						catch (System.Exception ee)
						{
						}
						finally {
							// The unlock has to come before CurrentContext is restored, since
							// LicenseManager rejects changes to CurrentContext while the context
							// is locked.
							System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
							System.ComponentModel.LicenseManager.CurrentContext = currctx;
						}
					}
				}
				else {
				// Only use the loaded runtime license if we are not inside the Web Context 
				// or a valid runtime ipworks.lic was loaded in the above step.
				lob = System.ComponentModel.LicenseManager.Validate(typeof(Wsserver), this);
				}
			}

		}

		/// <summary>
		/// lob is cleared after disposal, so a second call does not dispose the License again.
		/// </summary>
		private void MyDispose()
		{
			if (lob != null) {
				lob.Dispose();
				lob = null;
			}
			if (obj != null)
			obj.Dispose();
		}

		#region RuntimeLicense

		/// <summary>
		/// Resolves the key lazily: an explicit non-empty rtk wins, and otherwise LicenseChecker
		/// supplies one that is then cached in rtk.
		/// </summary>
		[Browsable(false)]
		[Category("WSServer")]
		[DefaultValue("")]
		[Description("Runtime license key (derived automatically from the development license).")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public string RuntimeLicense
		{
			get
			{
				if (rtk != null && rtk.Length > 0)
				return rtk;
				try {
					int __tmp = 0;
					// The ref argument is required by GetLicenseKey; its output value is not used.
					rtk = LicenseChecker.GetLicenseKey((System.Int32)(10), typeof(Wsserver), ref __tmp);
				}
				catch (System.Exception e) {
				
				}
				// Never returns null; an unset key reads as "".
				return (rtk == null) ? "" : rtk;
			}

			set
			{
				// Null or empty values leave the current key unchanged. Example: assigning "-"
				// first stores "-" (length 1), then the next test resets rtk to null, so the next
				// read asks LicenseChecker again.
				if (value != null && value.Length > 0)
				rtk = value;
				if (value == "-")
				rtk = null;
			}
		}

		#endregion

		#region Object Model Support
		/// <summary>
		/// MyDispose runs inside try so that base.Dispose still runs if it throws.
		/// </summary>
		protected override void Dispose(Boolean disposing)
		{try{MyDispose();}finally{base.Dispose(disposing);}}

		[DefaultValue((string)null)]
		[Description("If set to a valid Control, all event calls are synchronized through it.")]
		[Browsable(true)]
		public System.Windows.Forms.Control InvokeThrough
		{
			// Each Fire method reads invoker at the time it raises, so a change applies from the
			// next event on.
			get { return invoker; }
			set { invoker = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Gets or sets an object that can be used to synchronize access to this component.")]
		[Browsable(false)]
		public object SyncRoot
		{
			// Both accessors delegate to obj; the component keeps no copy of the value.
			get { return obj.GetSyncRoot(); }
			set { obj.SetSyncRoot(value); }
		}

		#endregion

		#region About

		[Editor(typeof(AboutWsserverTypeEditor), typeof(UITypeEditor))] 
		[Description("Information about the component. Click to visit the product web page.")]
		[ParenthesizePropertyName(true)]
		[DefaultValue("IP*Works! WS V9 - www.nsoftware.com")]
		public string About 
		{
			get
			{
				// Returns a fixed string. The setter discards its value, so assignments made by a
				// designer have no effect.
				return "IP*Works! WS V9 [Build 5638]";
			}

			set
			{
			}

		}
		#endregion

		#region Events

			/// <summary>
			/// Every event uses explicit add and remove accessors marked Synchronized, which lock
			/// this instance while the backing delegate is combined or removed. The Fire methods
			/// read the backing fields without taking that lock.
			/// </summary>
			public delegate void OnConnectedHandler(object sender, WsserverConnectedEventArgs e);
			[Description("Fired when a WebSocket is successfully opened.")]
			public event OnConnectedHandler OnConnected
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { connectedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { connectedHandler -= value; }
			}

			public delegate void OnConnectionRequestHandler(object sender, WsserverConnectionRequestEventArgs e);
			[Description("Fired when a request for connection comes from a remote host.")]
			public event OnConnectionRequestHandler OnConnectionRequest
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { connectionRequestHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { connectionRequestHandler -= value; }
			}

			public delegate void OnDataInHandler(object sender, WsserverDataInEventArgs e);
			[Description("Fired when data is received.")]
			public event OnDataInHandler OnDataIn
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { dataInHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { dataInHandler -= value; }
			}

			public delegate void OnDisconnectedHandler(object sender, WsserverDisconnectedEventArgs e);
			[Description("Fired when a WebSocket connection is disconnected.")]
			public event OnDisconnectedHandler OnDisconnected
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { disconnectedHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { disconnectedHandler -= value; }
			}

			public delegate void OnErrorHandler(object sender, WsserverErrorEventArgs e);
			[Description("Information about errors during data delivery.")]
			public event OnErrorHandler OnError
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { errorHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { errorHandler -= value; }
			}

			public delegate void OnReadyToSendHandler(object sender, WsserverReadyToSendEventArgs e);
			[Description("Fired when the component is ready to send data.")]
			public event OnReadyToSendHandler OnReadyToSend
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { readyToSendHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { readyToSendHandler -= value; }
			}

			public delegate void OnSSLClientAuthenticationHandler(object sender, WsserverSSLClientAuthenticationEventArgs e);
			[Description("Fired when the client presents its credentials to the server.")]
			public event OnSSLClientAuthenticationHandler OnSSLClientAuthentication
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { sslClientAuthenticationHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { sslClientAuthenticationHandler -= value; }
			}

			public delegate void OnSSLStatusHandler(object sender, WsserverSSLStatusEventArgs e);
			[Description("Shows the progress of the secure connection.")]
			public event OnSSLStatusHandler OnSSLStatus
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { sslStatusHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { sslStatusHandler -= value; }
			}

			public delegate void OnWebSocketOpenRequestHandler(object sender, WsserverWebSocketOpenRequestEventArgs e);
			[Description("Fired when a client attempts to open a WebSocket.")]
			public event OnWebSocketOpenRequestHandler OnWebSocketOpenRequest
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { webSocketOpenRequestHandler += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { webSocketOpenRequestHandler -= value; }
			}

		#endregion

		#region Fire Events

		/// <summary>
		/// Backing delegate for OnConnected; null while no handler is attached.
		/// </summary>
		private OnConnectedHandler connectedHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnected(String connectionId)
		{
			// When no handler is attached, no event-args object is built and nothing runs, so an
			// event without subscribers costs only this test.
			if (connectedHandler != null) {
				WsserverConnectedEventArgs e = new WsserverConnectedEventArgs();
// The charset is read from obj on every raise, so a change on the engine applies to the next
// event.
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
				try {
					// Marshals only when a control is set and the current thread does not own it;
					// otherwise the handler runs synchronously on the raising thread.
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							// BeginInvoke queues the handler on the control's thread. The loop
							// checks IsCompleted and calls ConnectionRegistry.Wait with syncObj
							// and 10 between checks, so this method returns only after the handler
							// has finished. Methods that read results back from e depend on that.
							IAsyncResult ar = invoker.BeginInvoke(connectedHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							// EndInvoke rethrows any exception the handler raised, so it reaches
							// the catch below just as a direct call would.
							invoker.EndInvoke(ar);
						}
					}
					else
						connectedHandler(this, e);
				}
				catch (Exception ee) {
					// The handler's exception is wrapped with code -1, and its message is prefixed
					// with "External application error: ".
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					// The OnError handler is called directly on the current thread, not marshalled
					// through invoker.
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
// The wrapped error goes to obj whether or not an OnError handler exists.
obj.ReportError(pe);
				}
			}
		}

		private OnConnectionRequestHandler connectionRequestHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireConnectionRequest(String address, int port, bool[] accept)
		{
			if (connectionRequestHandler != null) {
				WsserverConnectionRequestEventArgs e = new WsserverConnectionRequestEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._Address = address;
e._Port = port;
// accept is an in/out array of which only element 0 is used: its value seeds e, and the handler's
// decision is copied back below.
e._Accept = accept[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(connectionRequestHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						connectionRequestHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
				// Written back after the catch, so this runs even when the handler threw. Example:
				// accept[0] arrives true and the handler sets e._Accept to false, so the caller
				// reads false and sees the request refused.
				accept[0] = e._Accept;
			}
		}

		private OnDataInHandler dataInHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireDataIn(String connectionId, int dataFormat, byte[] text, bool EOM)
		{
			if (dataInHandler != null) {
				WsserverDataInEventArgs e = new WsserverDataInEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._DataFormat = dataFormat;
// The received bytes are passed on in the same array, not copied. EOM tells the handler whether
// this chunk ends the message.
e._TextB = text;
e._EOM = EOM;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(dataInHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						dataInHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
			}
		}

		private OnDisconnectedHandler disconnectedHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireDisconnected(String connectionId, int statusCode, String description)
		{
			if (disconnectedHandler != null) {
				WsserverDisconnectedEventArgs e = new WsserverDisconnectedEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._StatusCode = statusCode;
e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(disconnectedHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						disconnectedHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
			}
		}

		private OnErrorHandler errorHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireError(String connectionId, int errorCode, String description)
		{
			// This is the same pattern as the other Fire methods, except that a failing OnError
			// handler is only reported to obj. It is not raised again through errorHandler, which
			// keeps an error handler's own exception from re-entering it.
			if (errorHandler != null) {
				WsserverErrorEventArgs e = new WsserverErrorEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._ErrorCode = errorCode;
e._Description = description;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(errorHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						errorHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					obj.ReportError(pe);
				}
			}
		}

		private OnReadyToSendHandler readyToSendHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireReadyToSend(String connectionId)
		{
			if (readyToSendHandler != null) {
				WsserverReadyToSendEventArgs e = new WsserverReadyToSendEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(readyToSendHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						readyToSendHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
			}
		}

		private OnSSLClientAuthenticationHandler sslClientAuthenticationHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLClientAuthentication(String connectionId, byte[] certEncoded, String certSubject, String certIssuer, String status, bool[] accept)
		{
			if (sslClientAuthenticationHandler != null) {
				WsserverSSLClientAuthenticationEventArgs e = new WsserverSSLClientAuthenticationEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._CertEncodedB = certEncoded;
e._CertSubject = certSubject;
e._CertIssuer = certIssuer;
e._Status = status;
// As in FireConnectionRequest, accept[0] seeds e._Accept and receives the handler's value back
// after the handler returns or throws.
e._Accept = accept[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(sslClientAuthenticationHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						sslClientAuthenticationHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
				accept[0] = e._Accept;
			}
		}

		private OnSSLStatusHandler sslStatusHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireSSLStatus(String connectionId, String message)
		{
			if (sslStatusHandler != null) {
				WsserverSSLStatusEventArgs e = new WsserverSSLStatusEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._Message = message;
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(sslStatusHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						sslStatusHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
			}
		}

		private OnWebSocketOpenRequestHandler webSocketOpenRequestHandler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FireWebSocketOpenRequest(String connectionId, String requestURI, String hostHeader, String originHeader, String[] subProtocols, String extensions, String requestHeaders, int[] statusCode, String[] responseHeaders)
		{
			if (webSocketOpenRequestHandler != null) {
				WsserverWebSocketOpenRequestEventArgs e = new WsserverWebSocketOpenRequestEventArgs();
e.Charset = ((CertificateComponentBase)(obj)).GetCharset();
e._ConnectionId = connectionId;
e._RequestURI = requestURI;
e._HostHeader = hostHeader;
e._OriginHeader = originHeader;
// Of the three in/out arrays, only element 0 is read. Each element is copied back after the
// handler runs, so for example a handler that changes e._StatusCode hands the new code to the
// caller in statusCode[0].
e._SubProtocols = subProtocols[0];
e._Extensions = extensions;
e._RequestHeaders = requestHeaders;
e._StatusCode = statusCode[0];
e._ResponseHeaders = responseHeaders[0];
				try {
					if (invoker != null && invoker.InvokeRequired) {
						lock(syncObj)
						{
							IAsyncResult ar = invoker.BeginInvoke(webSocketOpenRequestHandler, new Object[]{this, e});
							while(!ar.IsCompleted) ConnectionRegistry.Wait(syncObj, 10);
							invoker.EndInvoke(ar);
						}
					}
					else
						webSocketOpenRequestHandler(this, e);
				}
				catch (Exception ee) {
					CertificateException pe = new CertificateException(ee, -1, "External application error: " + ee.Message);
					if (errorHandler != null) {
						WsserverErrorEventArgs e2 = new WsserverErrorEventArgs();
						e2._ErrorCode = pe.GetCode();
						e2._Description = pe.GetDescription();
errorHandler(this, e2);
					}
obj.ReportError(pe);
				}
				// These write-backs run even if the handler threw, returning whatever e held at
				// that point.
				subProtocols[0] = e._SubProtocols;
				statusCode[0] = e._StatusCode;
				responseHeaders[0] = e._ResponseHeaders;
			}
		}
		#endregion

		#region Properties

		[Browsable(true)]
		[Category("WSServer")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("A collection of currently connected WebSocket clients.")]
		public WSConnectionMap Connections {
			// Each read builds a new WSConnectionMap from obj.IsListening(). Unlike the other
			// properties, a CertificateException here becomes an IPWorksWSException.
			get {
				try { return new WSConnectionMap(obj.IsListening()); }
				catch (CertificateException ee) { throw new IPWorksWSException(ee); }
			}
		}

		[Category("WSServer")]
		[Description("The certificate to be used during SSL negotiation.")]
		[Editor(typeof(CertificateUITypeEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		public Certificate SSLCert {
			get {
				// Each read wraps the handle from obj.GetProxyAddress in a new Certificate; a null
				// handle yields null.
				try { CertificateHandle ch = obj.GetProxyAddress(); return ch != null ? new Certificate(ch) : null; }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				// Assigning null passes null to the engine; otherwise the wrapper's Unwrap result
				// is stored.
				try { obj.SetProxyAddress(value != null ? value.Unwrap() : null); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
		}

		/// <summary>
		/// Found by name by the designer serializer and returns true only when SSLCert is non-null.
		/// It calls the getter, so it can throw IPWorksWSWsserverException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool ShouldSerializeSSLCert() { return !(SSLCert == null); }

		[Browsable(false)]
		[Category("WSServer")]
		[DefaultValue(5)]
		[Description("The maximum number of pending connections maintained by the TCP/IP subsystem.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int ConnectionBacklog {
			get {
				// Reads through obj.RaiseInterruptedError and writes through obj.SetBacklog.
				try { return obj.RaiseInterruptedError(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetBacklog(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		[Browsable(true)]
		[Category("WSServer")]
		[DefaultValue(60)]
		[Description("An initial timeout value to be used by incoming connections.")]
		public int DefaultTimeout {
			get {
				// Reads through obj.GetReuseSslSession and writes through obj.SetThreadLimit, the
				// same call the constructor makes with 60.
				try { return obj.GetReuseSslSession(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetThreadLimit(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		[Browsable(false)]
		[Category("WSServer")]
		[DefaultValue(false)]
		[Description("If True, the component accepts incoming connections on LocalPort.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Listening {
			get {
				try { return obj.IsListening(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				// Only the setter runs the deferred license check; reading Listening never does.
				if (!rtk_pass) {
					LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
					rtk_pass = true;
				}
				// The requested state is passed to obj.SetUseMasterThread; the getter reports
				// obj.IsListening().
				try { obj.SetUseMasterThread(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
		}

		[Browsable(true)]
		[Category("WSServer")]
		[DefaultValue("")]
		[Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string LocalHost {
			get {
				// Both accessors forward to the engine's local-host accessors, wrapping any
				// CertificateException.
				try { return obj.GetLocalHost(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetLocalHost(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		[Browsable(true)]
		[Category("WSServer")]
		[DefaultValue(0)]
		[Description("The TCP port in the local host where the component listens.")]
		public int LocalPort {
			get {
				// Reads through obj.GetLocalPort and writes through obj.SetLocalPort2, the call
				// the constructor uses to start at 0.
				try { return obj.GetLocalPort(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetLocalPort2(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		[Browsable(true)]
		[Category("WSServer")]
		[DefaultValue(false)]
		[Description("If true, the server asks the client(s) for a certificate.")]
		public bool SSLAuthenticateClients {
			get {
				// Reads through obj.GetReuse and writes through obj.SetReuse, which the
				// constructor sets to false.
				try { return obj.GetReuse(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetReuse(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		[Browsable(false)]
		[Category("WSServer")]
		[DefaultValue(false)]
		[Description("Determines if SSL is negotiated with incoming connections.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool UseSSL {
			get {
				// Reads through obj.IsActive and writes through obj.SetReceiveMode.
				try { return obj.IsActive(); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
			}
			set {
				try { obj.SetReceiveMode(value); }
				catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }			}
		}

		#endregion // Properties


		#region Methods
		/// <summary>
		/// Runs the deferred license check, then either answers "NodeID" locally or forwards the
		/// string to obj.Configure and returns its reply.
		/// </summary>
		public string Config(string configurationString)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			// String == is an exact, case-sensitive comparison, so "nodeid" is not answered here
			// and goes on to obj.Configure.
			if (configurationString == "NodeID") {
				return ConfigDefaults.GetNodeId();
			}
			try { return obj.Configure(configurationString); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}


		/// <summary>
		/// Forwards the connection id to obj.CloseConnection, after the deferred license check.
		/// </summary>
		public void Disconnect(string connectionId)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.CloseConnection(connectionId); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// Forwards to obj.WaitBriefly after the deferred license check, wrapping any
		/// CertificateException.
		/// </summary>
		public void DoEvents()
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.WaitBriefly(); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// Unlike Disconnect, this forwards the id to obj.Disconnect.
		/// </summary>
		public void Interrupt(string connectionId)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.Disconnect(connectionId); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// The data array is passed to obj.SendData as given.
		/// </summary>
		public void Send(string connectionId, byte[] data)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.SendData(connectionId, data); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// The file name goes to obj.SetConnectionData together with the connection id.
		/// </summary>
		public void SendFile(string connectionId, string fileName)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.SetConnectionData(connectionId, fileName); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// The text goes to obj.SetConnectionOption together with the connection id.
		/// </summary>
		public void SendText(string connectionId, string text)
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.SetConnectionOption(connectionId, text); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}

		/// <summary>
		/// Forwards to obj.GetExclusiveBind after the deferred license check.
		/// </summary>
		public void Shutdown()
		{
			if (!rtk_pass) {
				LicenseChecker.ValidateLicense((System.Int32)(10), typeof(Wsserver), (System.String)(rtk));
				rtk_pass = true;
			}
			try { obj.GetExclusiveBind(); }
			catch (CertificateException ee) { throw new IPWorksWSWsserverException(ee); }
		}
		#endregion
	}
}
