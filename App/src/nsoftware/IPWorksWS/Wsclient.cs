/*
 * Wraps a WebSocketSession in a designer-friendly component that forwards every property and
 * method to the session and raises the session's callbacks as .NET events. The constructor creates
 * the session with this component as its event sink and a shared lock object, applies default
 * settings, and then runs one of three license paths. Property accessors and methods catch
 * CertificateException from the session and rethrow it as IPWorksWSWsclientException; Cookies and
 * ParsedHeaders rethrow it as IPWorksWSException instead. Each Fire method builds an args object
 * carrying the session charset and calls the handler, either directly or through the InvokeThrough
 * control. Exceptions thrown by a handler are reported to OnError and to the session.
 */
namespace nsoftware.IPWorksWS {
using App.Security.Keys;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Linq;
using System.ComponentModel;

        /// <summary>
        ///   The class providing client-side functionality over the WebSocket protocol.
        /// </summary>
        [DefaultEvent("OnSSLStatus"), LicenseProvider(typeof(WsclientExtraValues))]
        public class Wsclient : System.ComponentModel.Component, IHttpEvents, ISslServerEvents{

          #region Variables
          /// <summary>
          /// The session behind the component. Every property, method and Fire path reaches it, and
          /// at some call sites it is cast to CertificateComponentBase, SecureTcpClient or
          /// RecordingSession to get at members on those types.
          /// </summary>
          private WebSocketSession obj;
          /// <summary>
          /// Lock object shared with the session. Each marshalled Fire call holds it for the whole
          /// time it waits for the UI thread to finish running the handler.
          /// </summary>
          private object syncObj;
          /// <summary>
          /// Static token passed to LicenseManager.LockContext and UnlockContext. It keeps the
          /// temporarily replaced license context locked only while this class validates.
          /// </summary>
          private static readonly object licenseManagerLock = new object();
          /// <summary>
          /// Runtime license key. It comes from the constructor argument or the RuntimeLicense
          /// setter, or the RuntimeLicense getter fills it lazily from LicenseChecker.
          /// </summary>
          private String rtk;
          /// <summary>
          /// License returned by LicenseManager.Validate on the ordinary validation path. MyDispose
          /// releases it.
          /// </summary>
          private System.ComponentModel.License lob;
            /// <summary>
            /// As written this always returns null, so GetHttpContext also always yields null and
            /// the constructor never takes its context-swapping branch.
            /// </summary>
            private static Object GetHttpContextBase(){ return null; }
            /// <summary>
            /// Any exception from the base lookup is turned into null, so callers only ever test
            /// for null.
            /// </summary>
            private static Object GetHttpContext(){ try{ return GetHttpContextBase();} catch{ return null;} }

          #endregion
             /// <summary>
             /// One handler delegate per event. Each receives this component as sender and an args
             /// type specific to that event.
             /// </summary>
             public delegate void OnConnectedHandler(object sender, WsclientConnectedEventArgs e);
             public delegate void OnConnectionStatusHandler(object sender, WsclientConnectionStatusEventArgs e);
             public delegate void OnDataInHandler(object sender, WsclientDataInEventArgs e);
             public delegate void OnDisconnectedHandler(object sender, WsclientDisconnectedEventArgs e);
             public delegate void OnErrorHandler(object sender, WsclientErrorEventArgs e);
             public delegate void OnHeaderHandler(object sender, WsclientHeaderEventArgs e);
             public delegate void OnReadyToSendHandler(object sender, WsclientReadyToSendEventArgs e);
             public delegate void OnRedirectHandler(object sender, WsclientRedirectEventArgs e);
             public delegate void OnSSLServerAuthenticationHandler(object sender, WsclientSSLServerAuthenticationEventArgs e);
             public delegate void OnSSLStatusHandler(object sender, WsclientSSLStatusEventArgs e);
             public delegate void OnSetCookieHandler(object sender, WsclientSetCookieEventArgs e);

            /// <summary>
            /// Set to true once runtime license information counts as recorded. Each public method
            /// in the Methods region checks it and calls SetRuntimeLicenseInfo at most once per
            /// instance; the flag is read and written without a lock.
            /// </summary>
            private bool rtk_pass = false;
            /// <summary>
            /// Parameterless constructor; it passes null for both the container and the key.
            /// </summary>
            public Wsclient() : this(null,null) {}
            /// <summary>
            /// Takes an explicit runtime key, so the constructor records it directly instead of
            /// going through LicenseManager validation.
            /// </summary>
            public Wsclient(string rtk) : this(null,rtk) {}
            /// <summary>
            /// Constructor used by the designer. It passes null as the key.
            /// </summary>
            public Wsclient(System.ComponentModel.IContainer container) : this(container,null) {}
            /// <summary>
            /// Main constructor. It sets up the session first and runs the license logic second, so
            /// the session already exists even when validation later throws.
            /// </summary>
            public Wsclient(System.ComponentModel.IContainer container, string rtk){
                // Adding the component to the container means disposing the container also
                // disposes this component, which reaches MyDispose.
                if (container != null) container.Add(this);
                // A CertificateException raised anywhere in this setup block is swallowed.
                // Construction then continues to the license step with whatever session state had
                // been reached.
                try {				  
                  syncObj = new object();
                  // The session gets this component so it can call the Fire methods, and it gets
                  // syncObj so both sides lock the same object.
                  obj = new WebSocketSession(this, syncObj);
                  // These defaults (empty credentials, scheme 0, frame type 0, redirect mode 0,
                  // counter 60) must stay in step with the DefaultValue attributes on
                  // Authorization, AuthScheme, DataFormat, FollowRedirects, Password, Timeout and
                  // User. The designer compares against those attributes to decide what to
                  // serialize.
                  obj.SetAuthorization("");
                  obj.SetAuthScheme(0);
                  obj.SetFrameType(0);
                  obj.SetFollowRedirects(0);
                  obj.SetPassword("");
                  // The counter backs the Timeout property. The value 60 matches Timeout's
                  // DefaultValue(60).
                  obj.SetCounter(60);
                  obj.SetUser("");
                } catch (CertificateException) {
                }

                // When the check is skipped globally, no key is stored and rtk_pass becomes true.
                // The public methods then never call SetRuntimeLicenseInfo.
                if(CertificateComponentBase.IsLicenseCheckSkipped()){
                  rtk_pass = true;
                } else {
                  // Any non-null key, even an empty string, is stored and recorded under product
                  // number 20 with this type. The public methods then skip their own recording
                  // step.
                  if (rtk != null){
                    this.rtk = rtk;
                    LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
                    rtk_pass = true;
                  } else if ((GetHttpContext() != null) && (System.ComponentModel.LicenseManager.CurrentContext.UsageMode == System.ComponentModel.LicenseUsageMode.Runtime ) ) {
                    // Locking on the LicenseManager type serializes this swap of the process-wide
                    // license context with any other code that locks the same type.
                    lock(typeof(System.ComponentModel.LicenseManager)){
                      // The current context is saved so the finally block can put it back even if
                      // validation throws.
                      System.ComponentModel.LicenseContext ctx = System.ComponentModel.LicenseManager.CurrentContext;
                      try{
                        // A private LicenseContextImpl is installed and locked before Validate
                        // runs. Any exception is swallowed, and lob is not assigned on this path.
                        System.ComponentModel.LicenseManager.CurrentContext = new LicenseContextImpl();
                        System.ComponentModel.LicenseManager.LockContext(licenseManagerLock);
                        System.ComponentModel.LicenseManager.Validate(typeof(Wsclient), this);

                      } catch (Exception) {
                      } finally {
                        // Cleanup runs in reverse order of setup: unlock with the same token
                        // first, then restore the saved context.
                        System.ComponentModel.LicenseManager.UnlockContext(licenseManagerLock);
                        System.ComponentModel.LicenseManager.CurrentContext = ctx;
                      }
                    }

                  } else {
                     // LicenseManager.Validate(Type, object) throws LicenseException when no valid
                     // license is found, and that exception leaves the constructor. On success the
                     // returned License is kept in lob; rtk_pass stays false, so the first method
                     // call records rtk (still null here).
                     lob = System.ComponentModel.LicenseManager.Validate(typeof(Wsclient), this);
                  }
                }
            }

            /// <summary>
            /// Releases the license before the session. lob is set to null so a second call does
            /// not dispose it again, but obj is not cleared, so a second call disposes the session
            /// again.
            /// </summary>
            private void MyDispose(){
              if (lob != null) {
                lob.Dispose();
                lob = null;
              }
              if (obj!=null) obj.Dispose();
            }

            /**
             * The runtime license set at design time.
             */
            [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("Runtime license key (derived automatically from the development license)."), DefaultValue(""), Category("WSClient")]
            public String RuntimeLicense {
              // A cached non-empty key is returned at once. Otherwise the getter asks
              // LicenseChecker for product 20, swallows any failure and maps null to "", so
              // callers never receive null.
              get{
                if(rtk != null && rtk.Length > 0) return rtk;
                try {
                  // The flags come back by ref but are not used afterward.
                  int lflags = 0;
                  rtk = LicenseChecker.GetRuntimeLicenseInfo(20, typeof(Wsclient), ref lflags);
                } catch (Exception){
                }
                // The looked-up value is cached in rtk. An empty string is not reused, though,
                // because the length test above fails for it, so the next read queries
                // LicenseChecker again.
                return (rtk == null)?"":rtk;
              }
              // Null and empty values are ignored. "-" is first stored (its length is 1) and then
              // cleared to null, which resets the key; the next read then queries LicenseChecker
              // again.
              set{
                if(value != null && value.Length > 0)  rtk = value;
                if(value == "-") rtk = null;
              }
            }

            /// <summary>
            /// The try/finally makes sure base.Dispose always runs, even when disposing the license
            /// or the session throws.
            /// </summary>
            protected override void Dispose(bool disposing){
              try {
                MyDispose();
              }
              finally {
                base.Dispose(disposing);
              }
            }

          #region Properties
            /// <summary>
            /// Read-only in practice: the getter returns a fixed string and the setter discards any
            /// value, so designer assignments have no effect.
            /// </summary>
            [ParenthesizePropertyName(true), Editor(typeof(AboutWsclientTypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Information about the component. Click to visit the product web page."), DefaultValue("IP*Works! WS V9 - www.vendor.example")]
            public string About {
              get {
                return "IP*Works! WS V9 [Build 5638]";
              }
              set {}
          
            }
          #endregion

          #region Events
            /**
             * Fired immediately after a connection completes (or fails).
             */
            [Description("Fired immediately after a connection completes (or fails).")]
            public event OnConnectedHandler OnConnected;

            /// <summary>
            ///   Fires the OnConnected event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnConnected event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireConnected(int statusCode, String description){
              // When nothing is subscribed, the method returns before building any args, so
              // unsubscribed events cost almost nothing. This body is the template for every other
              // Fire method in this class.
              if (OnConnected != null){
                WsclientConnectedEventArgs e = new WsclientConnectedEventArgs();
                // The session charset is copied into the args so the handler converts between
                // bytes and text the same way the session does.
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    // While the lock is held, the code polls IsCompleted and calls
                    // ConnectionRegistry.Wait(syncObj, 10) between checks. EndInvoke then rethrows
                    // any exception the handler threw on the UI thread into the catch below.
                    lock(syncObj){
                    IAsyncResult ar = invoker.BeginInvoke(OnConnected, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnConnected(this, e);
                } catch(Exception ex) {
                  // A handler exception is wrapped with code -1 and an "External application
                  // error" prefix. OnError is raised directly on the current thread, and then the
                  // session receives the exception. If OnError itself throws, that exception
                  // leaves this method before FireException runs.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired to indicate changes in connection state.
             */
            [Description("Fired to indicate changes in connection state.")]
            public event OnConnectionStatusHandler OnConnectionStatus;

            /// <summary>
            ///   Fires the OnConnectionStatus event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnConnectionStatus event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireConnectionStatus(String connectionEvent, int statusCode, String description){
              // Same delivery and error path as FireConnected. The args also carry the
              // connectionEvent text alongside the status code and description.
              if (OnConnectionStatus != null){
                WsclientConnectionStatusEventArgs e = new WsclientConnectionStatusEventArgs();
                // Charset is copied before the payload fields, as in every Fire method.
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._ConnectionEvent = connectionEvent;
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // The delegate and its arguments are handed to the control, and this thread
                    // waits under syncObj until the handler finishes.
                    IAsyncResult ar = invoker.BeginInvoke(OnConnectionStatus, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnConnectionStatus(this, e);
                } catch(Exception ex) {
                  // Handler failures are reported to OnError and then to the session, in that
                  // order.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired when data is received.
             */
            [Description("Fired when data is received.")]
            public event OnDataInHandler OnDataIn;

            /// <summary>
            ///   Fires the OnDataIn event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnDataIn event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireDataIn(int dataFormat, byte[] text, bool EOM){
              // Delivers received data. The byte array is stored in the args by reference with no
              // copy, and EOM is passed through from the session unchanged.
              if (OnDataIn != null){
                WsclientDataInEventArgs e = new WsclientDataInEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._DataFormat = dataFormat;
                // The handler sees exactly the array the session passed in, so any change the
                // handler makes to it is visible to the caller.
                e._TextB = text;
                e._EOM = EOM;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // Marshalled delivery blocks the receiving thread under syncObj until the UI
                    // thread has handled the data.
                    IAsyncResult ar = invoker.BeginInvoke(OnDataIn, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnDataIn(this, e);
                } catch(Exception ex) {
                  // A throwing DataIn handler does not stop delivery state in this method; the
                  // failure goes to OnError and then to FireException.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired when a connection is closed.
             */
            [Description("Fired when a connection is closed.")]
            public event OnDisconnectedHandler OnDisconnected;

            /// <summary>
            ///   Fires the OnDisconnected event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnDisconnected event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireDisconnected(int statusCode, String description){
              // Same pattern as FireConnected, used for the disconnect notification with its
              // status code and description.
              if (OnDisconnected != null){
                WsclientDisconnectedEventArgs e = new WsclientDisconnectedEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._StatusCode = statusCode;
                e._Description = description;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // When marshalled, the disconnect handler runs on the control's thread while
                    // this thread waits.
                    IAsyncResult ar = invoker.BeginInvoke(OnDisconnected, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnDisconnected(this, e);
                } catch(Exception ex) {
                  // Handler failures are wrapped and reported like those of every other event.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Information about errors during data delivery.
             */
            [Description("Information about errors during data delivery.")]
            public event OnErrorHandler OnError;

            /// <summary>
            ///   Fires the OnError event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnError event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireError(int errorCode, String description){
              // The OnError event itself. Unlike the other Fire methods, its catch block does not
              // raise OnError again, which stops a throwing error handler from re-entering itself.
              if (OnError != null){
                WsclientErrorEventArgs e = new WsclientErrorEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                // The error code and description arrive exactly as the session supplied them.
                e._ErrorCode = errorCode;
                e._Description = description;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // Error handlers are marshalled the same way as the other events when
                    // InvokeThrough requires it.
                    IAsyncResult ar = invoker.BeginInvoke(OnError, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnError(this, e);
                } catch(Exception ex) {
                  // A failure inside the error handler goes only to the session, as code -1.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired every time a header line comes in.
             */
            [Description("Fired every time a header line comes in.")]
            public event OnHeaderHandler OnHeader;

            /// <summary>
            ///   Fires the OnHeader event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnHeader event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireHeader(String field, String value){
              // Raised once per received header line with its field and value. It follows the
              // common delivery pattern.
              if (OnHeader != null){
                WsclientHeaderEventArgs e = new WsclientHeaderEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._Field = field;
                e._Value = value;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // When marshalled, header lines are handled one at a time, because each call
                    // waits for the previous handler to finish.
                    IAsyncResult ar = invoker.BeginInvoke(OnHeader, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnHeader(this, e);
                } catch(Exception ex) {
                  // Header handler failures are reported to OnError and then to the session.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired when IPPort is ready to send data.
             */
            [Description("Fired when IPPort is ready to send data.")]
            public event OnReadyToSendHandler OnReadyToSend;

            /// <summary>
            ///   Fires the OnReadyToSend event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnReadyToSend event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireReadyToSend(){
              // The ready-to-send event has no payload. Its args carry only the charset.
              if (OnReadyToSend != null){
                WsclientReadyToSendEventArgs e = new WsclientReadyToSendEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // When marshalled, this thread waits until the UI handler returns.
                    IAsyncResult ar = invoker.BeginInvoke(OnReadyToSend, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnReadyToSend(this, e);
                } catch(Exception ex) {
                  // Failures follow the shared reporting path.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired when a redirection is received from the server.
             */
            [Description("Fired when a redirection is received from the server.")]
            public event OnRedirectHandler OnRedirect;

            /// <summary>
            ///   Fires the OnRedirect event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnRedirect event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireRedirect(String location, bool[] accept){
              // The accept parameter is a one-element in/out array and must be non-null with at
              // least one slot. Its current value seeds e._Accept, and the handler's decision is
              // written back after the call.
              if (OnRedirect != null){
                WsclientRedirectEventArgs e = new WsclientRedirectEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._Location = location;
                // Only element 0 is read, so a longer array's other slots are ignored.
                e._Accept = accept[0];
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    IAsyncResult ar = invoker.BeginInvoke(OnRedirect, new object[] {this, e});
                    // The handler has to finish before accept is written back, and that is why
                    // this thread waits.
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnRedirect(this, e);
                } catch(Exception ex) {
                  // Even when the handler throws, control falls through to the write-back below,
                  // so any Accept change made before the exception still takes effect.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
                // The write-back happens only when a handler was subscribed. With no subscribers,
                // accept[0] keeps the caller's value.
                accept[0] = e._Accept;
              }
            }

            /**
             * Fired for every cookie set by the server.
             */
            [Description("Fired for every cookie set by the server.")]
            public event OnSetCookieHandler OnSetCookie;

            /// <summary>
            ///   Fires the OnSetCookie event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnSetCookie event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireSetCookie(String name, String value, String expires, String domain, String path, bool secure){
              // Reports one cookie set by the server. Name, value, expiry, domain, path and the
              // secure flag are copied into the args unchanged.
              if (OnSetCookie != null){
                WsclientSetCookieEventArgs e = new WsclientSetCookieEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._Name = name;
                e._Value = value;
                e._Expires = expires;
                e._Domain = domain;
                e._Path = path;
                e._Secure = secure;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // When marshalled, each cookie is handled fully before the next Fire call can
                    // proceed.
                    IAsyncResult ar = invoker.BeginInvoke(OnSetCookie, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnSetCookie(this, e);
                } catch(Exception ex) {
                  // Cookie handler failures go to OnError and then to the session.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

            /**
             * Fired after the server presents its certificate to the client.
             */
            [Description("Fired after the server presents its certificate to the client.")]
            public event OnSSLServerAuthenticationHandler OnSSLServerAuthentication;

            /// <summary>
            ///   Fires the OnSSLServerAuthentication event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnSSLServerAuthentication event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireSSLServerAuthentication(byte[] certEncoded, String certSubject, String certIssuer, String status, bool[] accept){
              // Works the same way as FireRedirect: accept[0] seeds e._Accept and gets the
              // handler's answer back. The certificate bytes go into the args without a copy.
              if (OnSSLServerAuthentication != null){
                WsclientSSLServerAuthenticationEventArgs e = new WsclientSSLServerAuthenticationEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._CertEncodedB = certEncoded;
                e._CertSubject = certSubject;
                e._CertIssuer = certIssuer;
                e._Status = status;
                // With no subscriber, the method body is skipped entirely and accept[0] keeps the
                // value the session supplied.
                e._Accept = accept[0];
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    IAsyncResult ar = invoker.BeginInvoke(OnSSLServerAuthentication, new object[] {this, e});
                    // This thread waits for the UI handler so the accept decision is final before
                    // the write-back.
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnSSLServerAuthentication(this, e);
                } catch(Exception ex) {
                  // A throwing handler still reaches the write-back, so whatever Accept value it
                  // set beforehand is returned to the session.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
                // The session reads accept[0] after this returns to decide whether to keep the
                // server certificate.
                accept[0] = e._Accept;
              }
            }

            /**
             * Shows the progress of the secure connection.
             */
            [Description("Shows the progress of the secure connection.")]
            public event OnSSLStatusHandler OnSSLStatus;

            /// <summary>
            ///   Fires the OnSSLStatus event.
            /// </summary>
            /// <remarks>
            ///   The component uses this method to raise the OnSSLStatus event.
            ///   This method can also be called by a class deriving from Wsclient
            ///   in order to cause an event to fire.
            /// </remarks>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public void FireSSLStatus(String message){
              // Relays a progress message about the secure connection, using the common delivery
              // pattern.
              if (OnSSLStatus != null){
                WsclientSSLStatusEventArgs e = new WsclientSSLStatusEventArgs();
                e.Charset = ((CertificateComponentBase)obj).GetCharset();
            
                e._Message = message;
                try {
                  // synchronized invocation
                  if (this.invoker != null && this.invoker.InvokeRequired){
                    lock(syncObj){
                    // When marshalled, status messages reach the UI thread in the order they are
                    // fired, because each call waits.
                    IAsyncResult ar = invoker.BeginInvoke(OnSSLStatus, new object[] {this, e});
                    while(!ar.IsCompleted){ConnectionRegistry.Wait(syncObj, 10);}
                    invoker.EndInvoke(ar);
                    } // lock
                  } // synchronized invocation
                  else
                    OnSSLStatus(this, e);
                } catch(Exception ex) {
                  // Status handler failures are reported like those of every other event.
                  CertificateException lex = new CertificateException(ex,-1,"External application error: " + ex.Message);
                  if (OnError != null){
                    WsclientErrorEventArgs err = new WsclientErrorEventArgs();
                    err._ErrorCode = lex.GetCode();
                    err._Description = lex.GetDescription();
                    OnError(this,err);
                  }
                  obj.FireException(lex);
                }
              }
            }

          #endregion

          #region Properties
            /// <summary>
            /// When null, handlers run on the session's own thread. When set, the Fire methods use
            /// its InvokeRequired and BeginInvoke.
            /// </summary>
            private System.Windows.Forms.Control invoker;
            /// <summary>
            ///   If set to a valid Control, all event calls are synchronized through it.
            /// </summary>
            [DefaultValue(null), Browsable(true), Description("If set to a valid Control, all event calls are synchronized through it.")]
            public System.Windows.Forms.Control InvokeThrough{
              get {
                return invoker;
              }
              // No validation is done. A new control takes effect on the next Fire call.
              set {
                invoker = value;
              }
            }

            /// <summary>
            ///   Gets or sets an object that can be used to synchronize access to this component.
            /// </summary>
            [Description("Gets or sets an object that can be used to synchronize access to this component."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
            public object SyncRoot{
              // Returns the session's own sync root, so outside code can lock the same object the
              // session uses.
              get {
                return ((CertificateComponentBase)obj).GetSyncRoot();
              }
              set {
                ((SecureTcpClient)obj).DispatchMessage(value);
              }
            }

            /// <summary>
            ///   Collection of cookies.
            /// </summary>
            [Description("Collection of cookies."), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(false), Category("WSClient")]
            public HTTPCookieList Cookies{
              get {
                // A new HTTPCookieList wrapper is built around the session's cookies on every
                // read. Failures surface as IPWorksWSException, not the Wsclient-specific type.
                try { return new HTTPCookieList(obj.GetCookies(), false); }
                catch(CertificateException ex) {  throw new IPWorksWSException(ex); }
              }
            }

            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true), Category("WSClient"), Description("A set of properties related to firewall access.")]
            public Firewall Firewall{
              get {
                // A null settings object maps to null. Otherwise each read wraps the settings in a
                // new Firewall, so two reads never return the same reference.
                try { FirewallSettings settings = obj.GetFirewallSettings(); return null==settings?null:new Firewall(settings); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }              set {
                // Assigning null passes null through. Otherwise the wrapper's underlying settings
                // are handed back to the session.
                try { obj.SetFirewallSettings((value==null)?null:value.Unwrap()); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }              [EditorBrowsable(EditorBrowsableState.Never)] private bool ShouldSerializeFirewall() {
              // The designer uses this convention method to serialize the property only when it is
              // non-null. It calls the getter, which can throw.
              return !(this.Firewall == null);
            }
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(false), Category("WSClient"), Description("Collection of headers returned from the last request.")]
            public HeaderList ParsedHeaders{
              get {
                // Each read builds a new HeaderList over the session's parsed headers, with the
                // flag set to true. Errors surface as IPWorksWSException.
                try { return new HeaderList(obj.GetParsedHeaders(), true); }
                catch(CertificateException ex) {  throw new IPWorksWSException(ex); }
              }
            }

            [Category("WSClient"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true), Description("A set of properties related to proxy access.")]
            public Proxy Proxy{
              get {
                // Same null mapping as Firewall. Each read creates a new Proxy wrapper around the
                // session's settings.
                try { ProxySettings settings = obj.GetProxySettings(); return null==settings?null:new Proxy(settings); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }              set {
                // Null clears the proxy settings. Otherwise the unwrapped settings object is
                // passed to the session.
                try { obj.SetProxySettings((value==null)?null:value.Unwrap()); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }              [EditorBrowsable(EditorBrowsableState.Never)] private bool ShouldSerializeProxy() {
              // The property is serialized only when the getter returns a non-null value.
              return !(this.Proxy == null);
            }
            [Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("WSClient"), Description("Instructs the component to unconditionally accept the server certificate that matches the supplied certificate.")]
            public Certificate SSLAcceptServerCert{
              get {
                // Each read wraps the session's certificate handle in a new Certificate, or
                // returns null when there is no handle.
                try { CertificateHandle cert = obj.GetClientCertificate(); return null==cert?null:new Certificate(cert); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }              set {
                // Assigning null passes null. Otherwise the certificate's underlying handle is
                // given to the session.
                try { obj.SetClientCertificate((value==null)?null:value.Unwrap()); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }              [EditorBrowsable(EditorBrowsableState.Never)] private bool ShouldSerializeSSLAcceptServerCert() {
              // The property is serialized only when the getter returns a non-null certificate.
              return !(SSLAcceptServerCert == null);
            }
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("WSClient"), Editor(typeof(CertificateUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)), Browsable(true), Description("The certificate to be used during SSL negotiation.")]
            public Certificate SSLCert{
              get {
                // Each read wraps the handle returned by the session in a new Certificate, or
                // returns null.
                try { CertificateHandle cert = obj.GetProxyAddress(); return null==cert?null:new Certificate(cert); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }              set {
                // The unwrapped handle, or null, is passed to the session.
                try { obj.SetProxyAddress((value==null)?null:value.Unwrap()); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }              [EditorBrowsable(EditorBrowsableState.Never)] private bool ShouldSerializeSSLCert() {
              // The property is serialized only when the getter returns a non-null certificate.
              return !(SSLCert == null);
            }
            [ReadOnly(true), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("WSClient"), Description("The server certificate for the last established connection.")]
            public Certificate SSLServerCert{
              get {
                // Read-only: it wraps whatever certificate the session currently reports, or
                // returns null when there is none.
                try { CertificateHandle cert = obj.GetSelectedCertificate(); return null==cert?null:new Certificate(cert); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }
            [EditorBrowsable(EditorBrowsableState.Never)] private bool ShouldSerializeSSLServerCert() {
              // Always false, so the designer never writes this read-only value into generated
              // code.
              return false;
            }
            /**
             * Enables or disables data reception (the DataIn event).
             */
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("WSClient"), Browsable(false), DefaultValue(true), Description("Enables or disables data reception (the DataIn event).")]
            public bool AcceptData{
              get {
                // Reports whether the session currently delivers received data.
                try { return obj.IsReceiveEnabled(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The value goes to the session through its SecureTcpClient view.
                try { ((SecureTcpClient)obj).SetReceiveEnabled(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The Authorization string to be sent to the server.
             */
            [Browsable(true), Category("WSClient"), DefaultValue(""), Description("The Authorization string to be sent to the server.")]
            public String Authorization{
              get {
                // Returns the session's authorization string, which the constructor set to "".
                try { return obj.GetAuthorization(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The value is stored on the session unchanged; no check is made here.
                try { obj.SetAuthorization(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The authentication scheme to use when server authorization is required.
             */
            [Category("WSClient"), Browsable(true), Description("The authentication scheme to use when server authorization is required."), DefaultValue(WsclientAuthSchemes.authBasic)]
            public WsclientAuthSchemes AuthScheme{
              get {
                // The integer from the session is cast straight to the enum, so an undefined value
                // passes through unchecked.
                try { return (WsclientAuthSchemes)obj.GetAuthScheme(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The enum's integer value is what gets stored, and the constructor sets 0.
                try { obj.SetAuthScheme((int)value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The number of bytes actually sent after an assignment to DataToSend .
             */
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("WSClient"), ReadOnly(true), DefaultValue(0), Description("The number of bytes actually sent after an assignment to DataToSend ."), Browsable(false)]
            public int BytesSent{
              get {
                // Returns the session's transferred-byte count. It is read-only at this level.
                try { return obj.GetTransferredCount(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * Shows whether the component is connected.
             */
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("WSClient"), DefaultValue(false), Description("Shows whether the component is connected."), Browsable(false)]
            public bool Connected{
              get {
                // Reports the session's connection state.
                try { return obj.IsConnected(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // Assigning hands the requested boolean straight to the session's Transition
                // method.
                try { obj.Transition(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The format of the data being sent.
             */
            [Browsable(true), DefaultValue(WsclientDataFormats.dfAutomatic), Category("WSClient"), Description("The format of the data being sent.")]
            public WsclientDataFormats DataFormat{
              get {
                // The frame type integer is cast to the enum without validation.
                try { return (WsclientDataFormats)obj.GetFrameType(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The enum's integer value is stored as the session frame type, and the
                // constructor sets 0.
                try { obj.SetFrameType((int)value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * A string of data to be sent to the remote host.
             */
            [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("WSClient"), Description("A string of data to be sent to the remote host.")]
            public byte[] DataToSendB{
              get {
                // Always returns a new empty array, so reading never shows data that was sent. The
                // catch cannot fire on this path.
                try { return new byte[0]; }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The buffer is cloned before sending, so the caller can reuse or change its array
                // right after the assignment. Null is passed as null.
                try { obj.SendBuffer((byte[])((value!=null)?value.Clone():null)); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * A string of data to be sent to the remote host.
             */
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), DefaultValue(""), Category("WSClient"), Description("A string of data to be sent to the remote host.")]
            public String DataToSend{
              get {
                // Always returns "". The property works only in the write direction.
                try { return ""; }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The text is converted to bytes using the session charset and then sent. The
                // string itself never reaches the session.
                try { obj.SendBuffer(BinaryHelper.ReadBytesFromText(value, ((CertificateComponentBase)obj).GetCharset())); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }
                    /// <summary>
                    /// Sends only the slice chosen by offset and length, through
                    /// BufferConverter.CopyRange. Unlike the methods in the Methods region, it does
                    /// not perform the one-time rtk_pass license step.
                    /// </summary>
                    public void SetDataToSend (byte[] value, int offset, int length) {
        try { obj.SendBuffer(BufferConverter.CopyRange(value, offset, length)); }
        catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
      }

            /**
             * Determines what happens when the server issues a redirect.
             */
            [Category("WSClient"), Browsable(true), Description("Determines what happens when the server issues a redirect."), DefaultValue(WsclientFollowRedirects.frNever)]
            public WsclientFollowRedirects FollowRedirects{
              get {
                // The stored integer is cast to the enum unchecked; the constructor sets 0.
                try { return (WsclientFollowRedirects)obj.GetFollowRedirects(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The enum's integer value is stored on the session.
                try { obj.SetFollowRedirects((int)value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The name of the local host or user-assigned IP interface through which connections are initiated or accepted.
             */
            [DefaultValue(""), Category("WSClient"), Description("The name of the local host or user-assigned IP interface through which connections are initiated or accepted."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
            public String LocalHost{
              get {
                // Returns the local interface name stored on the session.
                try { return obj.GetLocalHost(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The name is forwarded unchanged; resolving it is left to the session.
                try { obj.SetLocalHost(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The Origin header field value.
             */
            [DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), Description("The Origin header field value."), Category("WSClient")]
            public String Origin{
              get {
                // Returns the Origin value held by the session.
                try { return obj.GetOrigin(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The value is stored unchanged for the session to send with its request.
                try { obj.SetOrigin(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * Other headers as determined by the user (optional).
             */
            [Browsable(false), Category("WSClient"), Description("Other headers as determined by the user (optional)."), DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public String OtherHeaders{
              get {
                // Returns the extra header text held by the session.
                try { return obj.GetOtherHeaders(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The text is stored as a whole. ResetHeaders is the session call that clears
                // custom headers.
                try { obj.SetOtherHeaders(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * A password if authentication is to be used.
             */
            [Category("WSClient"), DefaultValue(""), Description("A password if authentication is to be used."), Browsable(true)]
            public String Password{
              get {
                // Returns the session's password, which the constructor set to "".
                try { return obj.GetPassword(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The password is stored on the session unchanged.
                try { obj.SetPassword(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * Optional subprotocols supported by the client.
             */
            [Browsable(false), Category("WSClient"), Description("Optional subprotocols supported by the client."), DefaultValue(""), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public String SubProtocols{
              get {
                // The subprotocol list is backed by the session's protocol value.
                try { return obj.GetProtocol(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The value is forwarded unchanged to the session's protocol setting.
                try { obj.SetProtocol(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * A timeout for the component.
             */
            [Category("WSClient"), Browsable(true), DefaultValue(60), Description("A timeout for the component.")]
            public int Timeout{
              get {
                // Reads the timeout through the RecordingSession view of the session. The
                // constructor initializes this counter to 60.
                try { return ((RecordingSession)obj).GetCounter(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The value is stored on the session's counter with no range check here.
                try { obj.SetCounter(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * The full set of headers as received from the server.
             */
            [Browsable(false), Category("WSClient"), ReadOnly(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("The full set of headers as received from the server."), DefaultValue("")]
            public String TransferredHeaders{
              get {
                // Returns the session's raw header text. It is read-only at this level.
                try { return obj.GetTransferredHeaders(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

            /**
             * A user name if authentication is to be used.
             */
            [DefaultValue(""), Category("WSClient"), Browsable(true), Description("A user name if authentication is to be used.")]
            public String User{
              get {
                // Returns the session's user name, which the constructor set to "".
                try { return obj.GetUser(); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
              set {
                // The user name is stored on the session unchanged.
                try { obj.SetUser(value); }
                catch(CertificateException ex) { throw new IPWorksWSWsclientException(ex); }
              }
            }

          #endregion

          #region Methods
        /// <summary>
        ///   Adds a new cookie to the Cookies collection.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void AddCookie (string cookieName, string cookieValue){
          // When the constructor did not set rtk_pass, the current rtk (possibly null) is recorded
          // once for product 20, and later calls skip this step. Every method below repeats this
          // guard before touching the session.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // The name and value are passed to the session. Session errors come back wrapped as
            // IPWorksWSWsclientException.
            obj.AddCookie(cookieName, cookieValue);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Sets or retrieves a configuration setting.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public String Config(string configurationString){
          // This is the same one-time license recording guard as in AddCookie.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          // The exact, case-sensitive key "NodeID" is answered from ConfigDefaults and never
          // reaches the session.
          if (configurationString == "NodeID") {
            return ConfigDefaults.GetSessionNode();
          }
          try {
            // Every other configuration string goes to the session's GetConfig, which returns the
            // result string.
            return ((CertificateComponentBase)obj).GetConfig(configurationString);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Connect to a WebSocket server.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void Connect (string URL) {
          // The one-time license recording guard runs before any network activity starts.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // The URL is passed to the session unchanged. Failures such as session errors come
            // back as IPWorksWSWsclientException.
            obj.ConnectTo(URL);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   End a connection with the WebSocket server previously established by calling the Connect method.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void Disconnect (){
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // Disconnecting is left entirely to the session.
            obj.Disconnect();
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Processes events from the internal message queue.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void DoEvents () {
          // The guard runs here too, so even event pumping records the license once.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // Forwards to the session's WaitBriefly, which processes pending work.
            obj.WaitBriefly();
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Interrupt the current method.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void Interrupt () {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // Asks the session to interrupt its current operation.
            obj.Interrupt();
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Resets all custom headers to their default values.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void ResetHeaders () {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // Clears the session's custom header state, including any OtherHeaders value set
            // earlier.
            obj.ResetHeaders();
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Send data through a websocket.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void Send (byte[] data) {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            ((SecureTcpClient)obj).SendData(data);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Send data through the websocket.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void SendFile (string fileName) {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            ((SecureTcpClient)obj).OpenFile(fileName);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Sends data through the open websocket.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void SendText (string text) {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // The string is handed to the session as-is. DataToSend, by contrast, converts text to
            // bytes in this class before sending.
            obj.SendText(text);
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Specifies the stream to which incoming data will be written.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void SetReceiveStream (Stream receiveStream) {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // The Stream is converted to DataHandler with an explicit cast. Only
            // CertificateException is wrapped, so any other exception, including one from the
            // cast, reaches the caller unchanged.
            obj.SetDataHandler((DataHandler)(receiveStream));
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }


        /// <summary>
        ///   Specifies the stream from which to retrieve outgoing data.
        /// </summary>
        /// <exception cref="IPWorksWSWsclientException">Thrown in case of errors.</exception>
        public void SetSendStream (Stream sendStream) {
          // This is the same one-time license guard as in the other methods.
          if(!rtk_pass){
            LicenseChecker.SetRuntimeLicenseInfo(20, typeof(Wsclient), rtk);
            rtk_pass = true;
          }
          try {
            // The send stream goes through the same explicit DataHandler cast and is handed to the
            // session's ReadStream.
            obj.ReadStream((DataHandler)(sendStream));
          }
          catch (CertificateException e) { throw new IPWorksWSWsclientException(e); }
        }

          #endregion

  }
}
