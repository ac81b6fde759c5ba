/*
 * Connects a socket engine (the ConnectionEventRelay in engine) to a remote host, directly or
 * through an HTTP CONNECT, Digest, NTLM, Negotiate, SOCKS4, SOCKS4a or SOCKS5 proxy, and can put
 * an SSL/TLS channel on the result before data is sent and received. ChangeConnection calls
 * OpenConnection, which points the engine at the proxy or the host, sets connectionState to 1 and
 * asks the engine to connect. OnFirewallConnected then sends the first proxy request, and
 * ProcessIncomingData passes each reply to the handler for the FirewallSettings type, moving
 * firewallStep along until OnTunnelEstablished runs. CompleteConnection then starts SSL when
 * ResolvedSslMode asks for it, and FinishConnection sets connectionState to 2 or 0. Most setters
 * and connection calls lock on base.n, and events raised off OwnerThread are posted to eventQueue
 * and waited for, so handlers run on the owner thread.
 */
namespace App.Security.Keys {
    using System;

    internal class SecureTcpClient : RecordingSession, IAddressSettings, ISslServerEvents {
        /// <summary>
        /// Messages indexed by SOCKS5 reply code, filled in the static constructor; index 0 is
        /// blank because code 0 means success, and HandleSocks5Response reports any code past 8 as
        /// "Unassigned" when the lookup throws.
        /// </summary>
        private static string[] socks5Errors;
        /// <summary>
        /// Messages for SOCKS4 reply codes 91 to 93, found at index code minus 90; index 0 stays
        /// blank because 90 is the granted reply, which HandleSocks4Response handles before any
        /// lookup.
        /// </summary>
        private static string[] socks4Errors;
        /// <summary>
        /// Pushed to the engine's AutoRetry setting by SetSingleLineMode while connected, and again
        /// by RestoreReceiveSettings after a proxy handshake that may have switched AutoRetry off.
        /// </summary>
        private bool singleLineMode;
        /// <summary>
        /// Bytes of "*", built in the static constructor; FireSSLServerAuthentication accepts any
        /// server certificate when a stored certificate's IF() bytes match these.
        /// </summary>
        private static byte[] wildcardBytes;
        /// <summary>
        /// Builds a client with no existing socket, so the remote host and port stay empty until
        /// set and the engine is given a null socket.
        /// </summary>
        public SecureTcpClient(object o, object @as) : this(o, (System.Net.Sockets.Socket) null, @as) {
        }
        /// <summary>
        /// 0 means idle or disconnected, 1 connecting (set by OpenConnection), 2 connected (set by
        /// FinishConnection with no error) and 3 closing (set when a close is asked for while not
        /// idle). Host, port, firewall data, firewall settings and listener mode can be changed
        /// only in states 0 and 3.
        /// </summary>
        private int connectionState = 0;
        /// <summary>
        /// Step reached in the current proxy handshake, reset to 0 by OpenConnection; each proxy
        /// type numbers its own steps, so the same value means different things in the Digest, NTLM
        /// and SOCKS5 handlers.
        /// </summary>
        private int firewallStep = 0;
        /// <summary>
        /// 1 when OpenConnection was asked to wait for the outcome, 2 otherwise; on a proxy or
        /// handshake error, connectionState is reset to 0 here only in mode 1, and OpenConnection's
        /// wait loop runs only in mode 1.
        /// </summary>
        private int connectMode = 0;
        /// <summary>
        /// Mirrored to the engine's AbortOnClose setting while connected, and reapplied by
        /// CompleteConnection once the connection is finished.
        /// </summary>
        private bool receiveEnabled = true;
        /// <summary>
        /// Given to the engine as its Salt while connected; proxy handshakes put other byte arrays
        /// there, so RestoreReceiveSettings sets this one back afterwards.
        /// </summary>
        private byte[] byteFilter = App.Security.Keys.CertificateComponentBase.fx;
        /// <summary>
        /// Also written to the engine's RetryCount; the SOCKS handshakes set RetryCount to reply
        /// sizes, so RestoreReceiveSettings restores this value when the tunnel is open.
        /// </summary>
        private int maxLineLength = 2048;
        /// <summary>
        /// Target port; when a proxy is used, the engine connects to the proxy port and this value
        /// goes into the proxy request.
        /// </summary>
        private int remotePort = 0;
        /// <summary>
        /// Target host name or dotted address; SendSocks4Request may replace it with the result of
        /// ConnectionRegistry.I, and a SOCKS5 BIND reply can overwrite it with the peer's address.
        /// </summary>
        private string remoteHost = "";
        /// <summary>
        /// Set from the first SOCKS5 BIND reply; GetLocalPort returns it, in place of the engine's
        /// port, while connected and non-zero.
        /// </summary>
        protected internal int LocalPort = 0;
        /// <summary>
        /// Set by SetLocalHost or by the first SOCKS5 BIND reply; HandleSocks5Address uses its
        /// emptiness to tell the first BIND reply from the second.
        /// </summary>
        protected internal string LocalHost = "";
        /// <summary>
        /// Text of the address carried by a SOCKS5 reply, begun in HandleSocks5AddressType and
        /// completed in HandleSocks5Address; null means the reply's address is not needed and the
        /// tunnel opens at once.
        /// </summary>
        private string socksBoundHost = "";
        /// <summary>
        /// The socket engine; nearly every socket option here is stored in it, often under a
        /// differently named setting, and it is disposed in OnGuiChanged.
        /// </summary>
        protected IPropertyBag engine = null;
        /// <summary>
        /// Domain passed to the NTLM builder by ComputeAuthorization for proxy authentication.
        /// </summary>
        protected internal string DomainName = "";
        /// <summary>
        /// Created by ComputeAuthorization on first use and then kept, so UseSystemSspi,
        /// ExtendedProtection and the NTLMv2 flag apply only as they were at that first call.
        /// </summary>
        private NtlmMessageBuilder ntlmBuilder = null;
        /// <summary>
        /// Given to the NTLM builder before every token it computes, so a change here applies to
        /// the next proxy authentication.
        /// </summary>
        private bool noLmResponse = true;
        /// <summary>
        /// Given to the NTLM builder only when ComputeAuthorization first creates it.
        /// </summary>
        protected internal bool UseSystemSspi = false;
        protected internal bool ExtendedProtection = false;
        private string kerberosSpn = "";
        /// <summary>
        /// Proxy settings; a null value or a type of 0 means a direct connection. The send methods
        /// chosen in OnFirewallConnected show the types: 1 HTTP CONNECT, 2 SOCKS4, 3 SOCKS5, 4
        /// NTLM, 5 Negotiate, 6 SOCKS4a, 8 Digest.
        /// </summary>
        protected internal FirewallSettings FirewallSettings = new FirewallSettings();
        /// <summary>
        /// Extra bytes sent straight after the HTTP, NTLM and Digest CONNECT headers when
        /// non-empty; empty by default.
        /// </summary>
        private byte[] firewallData = App.Security.Keys.CertificateComponentBase.fx;
        /// <summary>
        /// AutoRetry value of the engine saved when a proxy handshake starts; only the Digest
        /// handler puts it back itself.
        /// </summary>
        private bool savedSingleLine = false;
        /// <summary>
        /// Engine Salt saved when a proxy handshake starts; only the Digest handler puts it back
        /// itself.
        /// </summary>
        private byte[] savedByteFilter = App.Security.Keys.CertificateComponentBase.fx;
        /// <summary>
        /// Holds the Digest challenge from the proxy's Proxy-Authenticate header and builds the
        /// answer sent in the second CONNECT.
        /// </summary>
        private DigestAuthenticator digestAuth = new DigestAuthenticator();
        /// <summary>
        /// Gathers incoming bytes for a pending ReadUntil and for the lines of the Digest and NTLM
        /// proxy replies; OpenConnection clears it.
        /// </summary>
        private ByteAccumulator lineBuffer = new ByteAccumulator();
        /// <summary>
        /// For HTTP CONNECT it gathers the proxy's first reply line; for NTLM and Negotiate it
        /// holds the challenge taken from Proxy-Authenticate.
        /// </summary>
        private ByteAccumulator proxyBuffer = new ByteAccumulator();
        /// <summary>
        /// Body length of a proxy reply taken from Content-Length, or the size of the current chunk
        /// in a chunked NTLM reply.
        /// </summary>
        private int contentLength = 0;
        /// <summary>
        /// Body bytes of a proxy reply counted so far against contentLength.
        /// </summary>
        private int bytesReceived = 0;
        /// <summary>
        /// Set when an NTLM proxy reply declares chunked Transfer-Encoding; cleared once the second
        /// CONNECT is sent.
        /// </summary>
        private bool chunked = false;
        /// <summary>
        /// Null while the first line of an HTTP proxy reply is still being gathered; holds that
        /// line once it ends, and its tenth byte decides success.
        /// </summary>
        private byte[] proxyStatusLine = App.Security.Keys.CertificateComponentBase.fx;
        /// <summary>
        /// When set, the SOCKS5 handshake asks the proxy to BIND a listening port instead of
        /// connecting out.
        /// </summary>
        private bool firewallListener = false;
        /// <summary>
        /// Queue that carries events raised off OwnerThread over to the owner thread;
        /// WaitForPendingEvents blocks until it reports them handled.
        /// </summary>
        private EventQueue eventQueue = null;
        /// <summary>
        /// When set, RaiseConnectionStatus posts status messages to the owner thread instead of
        /// raising them on the calling thread.
        /// </summary>
        private bool fireStatusFromMainThread = false;
        /// <summary>
        /// Receives incoming data through Os while no ReadUntil is pending; exceptions from it go
        /// to h and do not stop OnDataReceived.
        /// </summary>
        private DataHandler dataHandler = null;
        /// <summary>
        /// Default for whether ReadStream closes the source stream when the transfer ends.
        /// </summary>
        protected internal bool CloseStreamAfterTransfer = true;
        /// <summary>
        /// When set, turning on single-line mode also turns receiving off.
        /// </summary>
        private bool disableReceiveOnSingleLine = true;
        /// <summary>
        /// When set, ReadFromStream adds each chunk it sends to bytesSent; OpenFile sets it and
        /// ReadStream and SendRange clear it.
        /// </summary>
        private bool countFileBytes = false;
        private bool policyFlag = false;
        private int bytesSent = 0;
        /// <summary>
        /// When positive, a waiting connect uses this value as base.Counter for its duration
        /// instead of the current counter.
        /// </summary>
        private int connectionTimeout = 0;
        /// <summary>
        /// Certificate presented by the server in the last handshake; ComputeAuthorization gives it
        /// to the NTLM builder when the builder is first created.
        /// </summary>
        private CertificateHandle lastServerCertificate = null;
        /// <summary>
        /// Cipher list given to the SSL channel through SetName; both the SSLAlgorithmList and
        /// SSLEnabledCipherSuites options read and write it.
        /// </summary>
        internal string SslAlgorithmList = "*";
        internal int SslEnabledProtocols = 192;
        internal int SslCipherStrength = 40;
        internal int SslSecurityFlags = 0;
        internal int CertChainFlags = 0;
        /// <summary>
        /// Session object taken from the last completed handshake and handed to the next channel
        /// through SetState, so a session can carry over to a reconnect.
        /// </summary>
        private object sslSessionState = null;
        /// <summary>
        /// Earlier session object, disposed when a handshake yields a different one and again in
        /// OnGuiChanged.
        /// </summary>
        private object previousSessionState = null;
        private ChannelOptions certificateSelector = null;
        /// <summary>
        /// True while StartSsl runs; OpenConnection's wait loop keeps waiting while it is set, even
        /// after connectionState has changed.
        /// </summary>
        private bool negotiating = false;
        /// <summary>
        /// Checked list of TLS 1.2 signature algorithm pairs, given to TlsStream only; an empty
        /// string is the default.
        /// </summary>
        private string signatureAlgorithms = "";
        /// <summary>
        /// "*" leaves the choice to GetRemoteAddress, which reads "*" back as a fixed provider
        /// name.
        /// </summary>
        public string SslProvider = "*";
        private CertificateHandle clientCertificate = null;
        /// <summary>
        /// When set, FireSSLServerAuthentication compares presented server certificates against it,
        /// or accepts any when it holds "*".
        /// </summary>
        protected internal CertificateHandle ServerCertificate = null;
        /// <summary>
        /// Certificate the SSL channel presents through SetProxy; SetProxyAddress checks it before
        /// storing.
        /// </summary>
        protected internal CertificateHandle SslCertificate = null;
        /// <summary>
        /// 0 when no SSL is set up and 3 after a handshake has ended, in success or failure;
        /// CompleteConnection in mode 2 reads 1 as "defer SSL" and 2 as "start SSL now".
        /// </summary>
        protected internal int SslState = 0;
        /// <summary>
        /// Mode chosen by the caller; 3 means no SSL in CompleteConnection, and 0 is turned into 1
        /// by ResolveSslMode at each connect.
        /// </summary>
        private int sslMode = 3;
        /// <summary>
        /// Mode actually used for the current connection, copied from sslMode by ResolveSslMode
        /// when a connect starts.
        /// </summary>
        protected internal int ResolvedSslMode = 3;
        /// <summary>
        /// Decides the side the SSL channel takes, and whether the remote host or the local host
        /// name is given to it as the label.
        /// </summary>
        private bool sslClientMode = true;
        private bool useDefaultCredentials = false;
        private bool reuseSslSession = false;
        private bool includeCertChain = false;
        /// <summary>
        /// When set, every server certificate is accepted before any comparison is made.
        /// </summary>
        private bool acceptAnyServerCert = false;
        private bool sslRenegotiation = true;
        /// <summary>
        /// Receiver of SSL status and server certificate events, set only when the callback object
        /// implements ISslServerEvents.
        /// </summary>
        private ISslServerEvents sslEvents = null;
        /// <summary>
        /// Empty by default; ReadUntil sets it to null to start capturing incoming bytes and waits
        /// until ProcessIncomingData fills it.
        /// </summary>
        protected internal string RemoteResponse = "";
        /// <summary>
        /// When null, the captured response is taken from lineBuffer directly; otherwise the bytes
        /// are decoded with this encoding name.
        /// </summary>
        private string responseEncoding = null;
        /// <summary>
        /// Receiver of error, status, data, connect and disconnect notifications; every On* method
        /// skips it when null.
        /// </summary>
        private IDataSink dataSink = null;
        /// <summary>
        /// True when the callback object implements ISslServerEvents; the constructor uses it to
        /// start such clients in SSL mode 0.
        /// </summary>
        protected internal bool IsEventSink = false;
        /// <summary>
        /// Passed to ProxySettings when auto-detecting a system proxy.
        /// </summary>
        protected bool RaiseProxyReadErrors = true;
        /// <summary>
        /// Given to the NTLM builder when ComputeAuthorization first creates it; written by
        /// SetUseMasterThread in this class.
        /// </summary>
        private bool useNtlmV2 = false;
        /// <summary>
        /// Number of bytes that completes a ReadUntil capture; 0 means the capture ends only on a
        /// completed line.
        /// </summary>
        private int responseLength = 0;
        /// <summary>
        /// Encoding used to decode the HTTP proxy's reply line into firewall error messages.
        /// </summary>
        private string httpErrorEncoding = "UTF-8";
        /// <summary>
        /// Builds the client around an optional existing socket. Callbacks are set first, then the
        /// event queue and the engine, both of which take this instance; the socket and by go to
        /// the engine.
        /// </summary>
        public SecureTcpClient(object o, System.Net.Sockets.Socket @as, object by) : base(by) {
            this.SetCallbacks(o);
            // SetCallbacks must run before this check, since it sets IsEventSink; a callback
            // object implementing ISslServerEvents starts with sslMode 0, which ResolveSslMode
            // later turns into 1.
            bool ch = !IsEventSink;

            if (!ch) {
                sslMode = 0;
            }

            eventQueue = new EventQueue(this);
            engine = new ConnectionEventRelay(this, @as, by);
            ch = @as == null;

            // With an existing socket, the remote host and port come from it through
            // ConnectionRegistry, so the getters report the peer without any setter call.
            if (!ch) {
                remoteHost = App.Security.Keys.ConnectionRegistry.E(@as);
                remotePort = App.Security.Keys.ConnectionRegistry.G(@as);
            }

            // ExtendedProtection is turned on only for the Windows NT family above version 6.0:
            // 6.1 or 10.0 give true, while 6.0 or 5.1 leave it false.
            ch = System.Environment.OSVersion.Platform != System.PlatformID.Win32NT || System.Environment.OSVersion.Version.Major <= 6 && (System.Environment.OSVersion.Version.Major != 6 || !(System.Environment.OSVersion.Version.Minor > 0));

            if (!ch) {
                ExtendedProtection = true;
            }
        }
        /// <summary>
        /// Passes o to S on this instance and, when the engine is itself a
        /// CertificateComponentBase, to the engine's S as well.
        /// </summary>
        public void DispatchMessage(object o) {
            S(o);
            if (!(engine == null ? true : !((object) engine is CertificateComponentBase))) ((CertificateComponentBase) (object) engine).S(o);
        }
        /// <summary>
        /// Keeps o as the data sink and as the SSL event receiver only for the interfaces it
        /// implements; an interface o lacks leaves the earlier receiver in place, while IsEventSink
        /// is always rewritten.
        /// </summary>
        public virtual void SetCallbacks(object o) {
            bool @as = !(o is IDataSink);

            if (!@as) {
                dataSink = (IDataSink) o;
            }

            @as = !(o is ISslServerEvents);

            if (!@as) {
                sslEvents = (ISslServerEvents) o;
            }

            IsEventSink = o is ISslServerEvents;
        }
        /// <summary>
        /// Drops both receivers, so later notifications reach nobody; IsEventSink keeps its value.
        /// </summary>
        public virtual void UpdateStartTime() {
            dataSink = null;
            sslEvents = null;
        }
        /// <summary>
        /// When o is true and M is false, the connection is closed first and any error from that is
        /// ignored; the engine and the previous SSL session object are then disposed before the
        /// base class runs.
        /// </summary>
        public override void OnGuiChanged(bool o) {
            bool by = !o || ((CertificateComponentBase) this).M;

            if (!by) {
                try {
                    this.OpenConnection(false, false);
                } catch (System.Exception) {
                }
            }

            by = engine == null || !((object) engine is System.IDisposable);

            if (!by) {
                ((System.IDisposable) (object) engine).Dispose();
            }

            by = !(previousSessionState is System.IDisposable);

            if (!by) {
                ((System.IDisposable) previousSessionState).Dispose();
            }

            base.OnGuiChanged(o);
        }
        /// <summary>
        /// Sets disableReceiveOnSingleLine, which SetSingleLineMode reads.
        /// </summary>
        public void SetAbsoluteTimeout(bool o) {
            disableReceiveOnSingleLine = o;
        }
        /// <summary>
        /// Looks up the option o names, testing names in a fixed order; on the first match it
        /// returns the current value as text when o.A() is true, or stores the value read from o
        /// and ends with an empty string. Unknown names go to base.ApplyOption, whose result is
        /// returned. Many options reach fields through methods whose names differ from the option,
        /// so the option name is the guide to the field changed.
        /// </summary>
        protected internal override string ApplyOption(ConfigOptions o) {
            // Domain sets DomainName, which ComputeAuthorization passes to the NTLM builder.
            bool @as = !o.f("Domain");

            if (!@as) {
                @as = !o.A();

                if (!@as) {
                    return DomainName;
                }

                DomainName = o.P();
            } else {
                // LocalHost reads the bound host while connected and writes through SetLocalHost,
                // which throws 107 unless connectionState is 0 or 3.
                @as = !o.f("LocalHost");

                if (!@as) {
                    @as = !o.A();

                    if (!@as) {
                        return this.GetLocalHost();
                    }

                    this.SetLocalHost(o.c());
                } else {
                    // LocalPort reads through GetLocalPort and writes the engine's port through
                    // SetLocalPort2, which throws 106 unless connectionState is 0 or 3.
                    @as = !o.f("LocalPort");

                    if (!@as) {
                        @as = !o.A();

                        if (!@as) {
                            return string.Concat((object) "", (object) GetLocalPort());
                        }

                        SetLocalPort2(o.X());
                    } else {
                        // FirewallData is carried as text and converted through BufferConverter in
                        // each direction; the write goes through SetFirewallData and throws 211
                        // during a connection.
                        @as = !o.f("FirewallData");

                        if (!@as) {
                            @as = !o.A();

                            if (!@as) {
                                return BufferConverter.V(GetFirewallData());
                            }

                            SetFirewallData(BufferConverter.c(o.P()));
                        } else {
                            // FirewallListener reads firewallListener through
                            // RestorePreviousThread; the write throws 211 during a connection and
                            // decides between SOCKS5 BIND and CONNECT.
                            @as = !o.f("FirewallListener");

                            if (!@as) {
                                @as = !o.A();

                                if (!@as) {
                                    return string.Concat((object) "", (object) this.RestorePreviousThread());
                                }

                                SetFirewallListener(o.U());
                            } else {
                                // SingleLineMode reads singleLineMode through
                                // UseCustomAwtEventQueue; the write may also turn receiving off,
                                // as SetSingleLineMode shows.
                                @as = !o.f("SingleLineMode");

                                if (!@as) {
                                    @as = !o.A();

                                    if (!@as) {
                                        return string.Concat((object) "", (object) UseCustomAwtEventQueue());
                                    }

                                    SetSingleLineMode(o.U());
                                } else {
                                    // TcpNoDelay is kept in the engine's Secure setting.
                                    @as = !o.f("TcpNoDelay");

                                    if (!@as) {
                                        @as = !o.A();

                                        if (!@as) {
                                            return string.Concat((object) "", (object) GetTcpNoDelay());
                                        }

                                        this.SetTcpNoDelay(o.U());
                                    } else {
                                        // InBufferSize is kept in the engine's Rate setting.
                                        @as = !o.f("InBufferSize");

                                        if (!@as) {
                                            @as = !o.A();

                                            if (!@as) {
                                                return string.Concat((object) "", (object) GetInBufferSize());
                                            }

                                            this.SetInBufferSize(o.X());
                                        } else {
                                            // OutBufferSize is kept in the engine's Window
                                            // setting, which also sizes the read buffer in
                                            // ReadFromStream.
                                            @as = !o.f("OutBufferSize");

                                            if (!@as) {
                                                @as = !o.A();

                                                if (!@as) {
                                                    return string.Concat((object) "", (object) this.GetOutBufferSize());
                                                }

                                                this.SetOutBufferSize(o.X());
                                            } else {
                                                // MaxLineLength is stored here and copied into the
                                                // engine's RetryCount.
                                                @as = !o.f("MaxLineLength");

                                                if (!@as) {
                                                    @as = !o.A();

                                                    if (!@as) {
                                                        return string.Concat((object) "", (object) this.GetMaxLineLength());
                                                    }

                                                    SetMaxLineLength(o.X());
                                                } else {
                                                    // UseHTTPPolicyFileMethod is kept in the engine's
                                                    // FollowLinks setting.
                                                    @as = !o.f("UseHTTPPolicyFileMethod");

                                                    if (!@as) {
                                                        @as = !o.A();

                                                        if (!@as) {
                                                            return string.Concat((object) "", (object) GetHttpPolicyFileMethod());
                                                        }

                                                        SetHttpPolicyFileMethod(o.U());
                                                    } else {
                                                        // This option sets fireStatusFromMainThread, which
                                                        // RaiseConnectionStatus checks before posting status
                                                        // to OwnerThread.
                                                        @as = !o.f("hf13FireConnectionStatusFromMainThread");

                                                        if (!@as) {
                                                            @as = !o.A();

                                                            if (!@as) {
                                                                return string.Concat((object) "", (object) fireStatusFromMainThread);
                                                            }

                                                            fireStatusFromMainThread = o.U();
                                                        } else {
                                                            // This option calls the base class
                                                            // SetUseMasterThread by name, not the method of the
                                                            // same name in this class, which sets useNtlmV2.
                                                            @as = !o.f("HF12FireFromMasterThread");

                                                            if (!@as) {
                                                                @as = !o.A();

                                                                if (!@as) {
                                                                    return string.Concat((object) "", (object) UseMasterThread());
                                                                }

                                                                base.SetUseMasterThread(o.U());
                                                            } else {
                                                                @as = !o.f("UseIPv6");

                                                                if (!@as) {
                                                                    @as = !o.A();

                                                                    if (!@as) {
                                                                        // The "UseIPv6" option is stored in the engine's
                                                                        // Strict flag and read back through GetUseIPv6.
                                                                        return string.Concat((object) "", (object) this.GetUseIPv6());
                                                                    }

                                                                    this.SetUseIPv6(o.U());
                                                                } else {
                                                                    // MaxTransferRate is a long read through o.N() and
                                                                    // kept in the engine's MaxSize setting.
                                                                    @as = !o.f("MaxTransferRate");

                                                                    if (!@as) {
                                                                        @as = !o.A();

                                                                        if (!@as) {
                                                                            return string.Concat((object) "", (object) this.GetMaxTransferRate());
                                                                        }

                                                                        SetMaxTransferRate(o.N());
                                                                    } else {
                                                                        // RaiseProxyReadErrors is passed to ProxySettings
                                                                        // when the system proxy is auto-detected.
                                                                        @as = !o.f("RaiseProxyReadErrors");

                                                                        if (!@as) {
                                                                            @as = !o.A();

                                                                            if (!@as) {
                                                                                return string.Concat((object) "", (object) RaiseProxyReadErrors);
                                                                            }

                                                                            RaiseProxyReadErrors = o.U();
                                                                        } else {
                                                                            // IgnoreResetErrors is kept in the engine's Verbose
                                                                            // setting.
                                                                            @as = !o.f("IgnoreResetErrors");

                                                                            if (!@as) {
                                                                                @as = !o.A();

                                                                                if (!@as) {
                                                                                    return string.Concat((object) "", (object) engine.GetVerbose());
                                                                                }

                                                                                engine.SetVerbose(o.U());
                                                                            } else {
                                                                                // MustUseThreadPool is kept in the engine's Trace
                                                                                // setting.
                                                                                @as = !o.f("MustUseThreadPool");

                                                                                if (!@as) {
                                                                                    @as = !o.A();

                                                                                    if (!@as) {
                                                                                        return string.Concat((object) "", (object) engine.GetTrace());
                                                                                    }

                                                                                    engine.SetTrace(o.U());
                                                                                } else {
                                                                                    // Blocking is the engine's Compression setting, the
                                                                                    // same flag SetCounter turns on for a positive
                                                                                    // counter and ReadFromStream checks before sending.
                                                                                    @as = !o.f("Blocking");

                                                                                    if (!@as) {
                                                                                        @as = !o.A();

                                                                                        if (!@as) {
                                                                                            return string.Concat((object) "", (object) engine.GetCompression());
                                                                                        }

                                                                                        engine.SetCompression(o.U());
                                                                                    } else {
                                                                                        // ForceDisconnectOnSSLExpiredContext is the engine's
                                                                                        // Debug setting, reached through IsBlockingMode and
                                                                                        // SetSendFlag.
                                                                                        @as = !o.f("ForceDisconnectOnSSLExpiredContext");

                                                                                        if (!@as) {
                                                                                            @as = !o.A();

                                                                                            if (!@as) {
                                                                                                return string.Concat((object) "", (object) this.IsBlockingMode());
                                                                                            }

                                                                                            this.SetSendFlag(o.U());
                                                                                        } else {
                                                                                            // CertChainFlags is stored as is and handed to
                                                                                            // SecureChannel when StartSsl builds it.
                                                                                            @as = !o.f("CertChainFlags");

                                                                                            if (!@as) {
                                                                                                @as = !o.A();

                                                                                                if (!@as) {
                                                                                                    return string.Concat((object) "", (object) CertChainFlags);
                                                                                                }

                                                                                                CertChainFlags = o.X();
                                                                                            } else {
                                                                                                // GracefullyShutDownSSL reads from
                                                                                                // engine.GetPreferred and writes through
                                                                                                // engine.SetQuiet.
                                                                                                @as = !o.f("GracefullyShutDownSSL");

                                                                                                if (!@as) {
                                                                                                    @as = !o.A();

                                                                                                    if (!@as) {
                                                                                                        return string.Concat((object) "", (object) engine.GetPreferred());
                                                                                                    }

                                                                                                    engine.SetQuiet(o.U());
                                                                                                } else {
                                                                                                    // SSLAlgorithmList shares the SslAlgorithmList field
                                                                                                    // with SSLEnabledCipherSuites, so either name reads
                                                                                                    // what the other wrote.
                                                                                                    @as = !o.f("SSLAlgorithmList");

                                                                                                    if (!@as) {
                                                                                                        @as = !o.A();

                                                                                                        if (!@as) {
                                                                                                            return GetSslAlgorithmList();
                                                                                                        }

                                                                                                        SetSslAlgorithmList(o.P());
                                                                                                    } else {
                                                                                                        // The value is checked by
                                                                                                        // ValidateSignatureAlgorithms before storing; an
                                                                                                        // invalid entry throws 202 and keeps the old value.
                                                                                                        @as = !o.f("TLS12SignatureAlgorithms");

                                                                                                        if (!@as) {
                                                                                                            @as = !o.A();

                                                                                                            if (!@as) {
                                                                                                                return this.signatureAlgorithms;
                                                                                                            }

                                                                                                            this.signatureAlgorithms = ValidateSignatureAlgorithms(o.P());
                                                                                                        } else {
                                                                                                            // SSLSecurityFlags is SslSecurityFlags, read through
                                                                                                            // GetFlags and written through SetTtl.
                                                                                                            @as = !o.f("SSLSecurityFlags");

                                                                                                            if (!@as) {
                                                                                                                @as = !o.A();

                                                                                                                if (!@as) {
                                                                                                                    return string.Concat((object) "", (object) GetFlags());
                                                                                                                }

                                                                                                                SetTtl(o.X());
                                                                                                            } else {
                                                                                                                // SSLIncludeCertChain is includeCertChain, read
                                                                                                                // through Reset2.
                                                                                                                @as = !o.f("SSLIncludeCertChain");

                                                                                                                if (!@as) {
                                                                                                                    @as = !o.A();

                                                                                                                    if (!@as) {
                                                                                                                        return string.Concat((object) "", (object) Reset2());
                                                                                                                    }

                                                                                                                    SetSslIncludeCertChain(o.U());
                                                                                                                } else {
                                                                                                                    // Same field as SSLAlgorithmList.
                                                                                                                    @as = !o.f("SSLEnabledCipherSuites");

                                                                                                                    if (!@as) {
                                                                                                                        @as = !o.A();

                                                                                                                        if (!@as) {
                                                                                                                            return GetSslAlgorithmList();
                                                                                                                        }

                                                                                                                        SetSslAlgorithmList(o.P());
                                                                                                                    } else {
                                                                                                                        // ReuseSSLSession is handed to both channel kinds in
                                                                                                                        // StartSsl.
                                                                                                                        @as = !o.f("ReuseSSLSession");

                                                                                                                        if (!@as) {
                                                                                                                            @as = !o.A();

                                                                                                                            if (!@as) {
                                                                                                                                return string.Concat((object) "", (object) GetReuseSslSession());
                                                                                                                            }

                                                                                                                            SetReuseSslSession(o.U());
                                                                                                                        } else {
                                                                                                                            // SSLProvider reads through GetRemoteAddress, so a
                                                                                                                            // stored "*" reads back as the fixed provider name;
                                                                                                                            // the write goes through SetLocalAddress.
                                                                                                                            @as = !o.f("SSLProvider");

                                                                                                                            if (!@as) {
                                                                                                                                @as = !o.A();

                                                                                                                                if (!@as) {
                                                                                                                                    return string.Concat("", this.GetRemoteAddress());
                                                                                                                                }

                                                                                                                                this.SetLocalAddress(o.c());
                                                                                                                            } else {
                                                                                                                                // SSLCipherStrength reads through GetRemotePort and
                                                                                                                                // writes through SetLocalPort; both touch
                                                                                                                                // SslCipherStrength, not a network port.
                                                                                                                                @as = !o.f("SSLCipherStrength");

                                                                                                                                if (!@as) {
                                                                                                                                    @as = !o.A();

                                                                                                                                    if (!@as) {
                                                                                                                                        return string.Concat((object) "", (object) GetRemotePort());
                                                                                                                                    }

                                                                                                                                    this.SetLocalPort(o.X());
                                                                                                                                } else {
                                                                                                                                    // SSLEnabledProtocols reads through GetTtl and
                                                                                                                                    // writes through SetRemotePort; both touch
                                                                                                                                    // SslEnabledProtocols.
                                                                                                                                    @as = !o.f("SSLEnabledProtocols");

                                                                                                                                    if (!@as) {
                                                                                                                                        @as = !o.A();

                                                                                                                                        if (!@as) {
                                                                                                                                            return string.Concat((object) "", (object) this.GetTtl());
                                                                                                                                        }

                                                                                                                                        this.SetRemotePort(o.X());
                                                                                                                                    } else {
                                                                                                                                        // SSLClientMode is sslClientMode, read through
                                                                                                                                        // IsIPv6.
                                                                                                                                        @as = !o.f("SSLClientMode");

                                                                                                                                        if (!@as) {
                                                                                                                                            @as = !o.A();

                                                                                                                                            if (!@as) {
                                                                                                                                                return string.Concat((object) "", (object) IsIPv6());
                                                                                                                                            }

                                                                                                                                            SetSslClientMode(o.U());
                                                                                                                                        } else {
                                                                                                                                            // UseDefaultCredentials is useDefaultCredentials,
                                                                                                                                            // read through IsMulticast and handed to
                                                                                                                                            // SecureChannel.
                                                                                                                                            @as = !o.f("UseDefaultCredentials");

                                                                                                                                            if (!@as) {
                                                                                                                                                @as = !o.A();

                                                                                                                                                if (!@as) {
                                                                                                                                                    return string.Concat((object) "", (object) this.IsMulticast());
                                                                                                                                                }

                                                                                                                                                SetUseDefaultCredentials(o.U());
                                                                                                                                            } else {
                                                                                                                                                // AcceptAnyServerCert makes
                                                                                                                                                // FireSSLServerAuthentication accept every
                                                                                                                                                // certificate.
                                                                                                                                                @as = !o.f("AcceptAnyServerCert");

                                                                                                                                                if (!@as) {
                                                                                                                                                    @as = !o.A();

                                                                                                                                                    if (!@as) {
                                                                                                                                                        return string.Concat((object) "", (object) GetAcceptAnyServerCert());
                                                                                                                                                    }

                                                                                                                                                    SetAcceptAnyServerCert(o.U());
                                                                                                                                                } else {
                                                                                                                                                    // SSLEnableRenegotiation is passed to the channel
                                                                                                                                                    // through ResetWith.
                                                                                                                                                    @as = !o.f("SSLEnableRenegotiation");

                                                                                                                                                    if (!@as) {
                                                                                                                                                        @as = !o.A();

                                                                                                                                                        if (!@as) {
                                                                                                                                                            return string.Concat((object) "", (object) this.GetSslRenegotiation());
                                                                                                                                                        }

                                                                                                                                                        SetSslRenegotiation(o.U());
                                                                                                                                                    } else {
                                                                                                                                                        // ExtendedProtection overrides the default the
                                                                                                                                                        // constructor chose from the operating system
                                                                                                                                                        // version; the NTLM builder sees it only if it has
                                                                                                                                                        // not yet been created.
                                                                                                                                                        @as = !o.f("ExtendedProtection");

                                                                                                                                                        if (!@as) {
                                                                                                                                                            @as = !o.A();

                                                                                                                                                            if (!@as) {
                                                                                                                                                                return string.Concat((object) "", (object) ExtendedProtection);
                                                                                                                                                            }

                                                                                                                                                            ExtendedProtection = o.U();
                                                                                                                                                        } else {
                                                                                                                                                            // Each Firewall* option first creates a
                                                                                                                                                            // FirewallSettings when SetFirewallSettings(null)
                                                                                                                                                            // left none, so the read or write that follows never
                                                                                                                                                            // meets null.
                                                                                                                                                            @as = !o.f("FirewallAutoDetect");

                                                                                                                                                            if (!@as) {
                                                                                                                                                                @as = !(FirewallSettings == null);

                                                                                                                                                                if (!@as) {
                                                                                                                                                                    FirewallSettings = new FirewallSettings();
                                                                                                                                                                }

                                                                                                                                                                @as = !o.A();

                                                                                                                                                                if (!@as) {
                                                                                                                                                                    return string.Concat((object) "", (object) FirewallSettings.GetAutoDetect());
                                                                                                                                                                }

                                                                                                                                                                FirewallSettings.SetAutoDetect(o.U());
                                                                                                                                                            } else {
                                                                                                                                                                // FirewallType selects the proxy protocol; the
                                                                                                                                                                // values used are listed on the FirewallSettings
                                                                                                                                                                // field.
                                                                                                                                                                @as = !o.f("FirewallType");

                                                                                                                                                                if (!@as) {
                                                                                                                                                                    @as = !(FirewallSettings == null);

                                                                                                                                                                    if (!@as) {
                                                                                                                                                                        FirewallSettings = new FirewallSettings();
                                                                                                                                                                    }

                                                                                                                                                                    @as = !o.A();

                                                                                                                                                                    if (!@as) {
                                                                                                                                                                        return string.Concat((object) "", (object) FirewallSettings.GetFirewallType());
                                                                                                                                                                    }

                                                                                                                                                                    FirewallSettings.SetFirewallType(o.X());
                                                                                                                                                                } else {
                                                                                                                                                                    // FirewallHost is where the engine connects when a
                                                                                                                                                                    // proxy type is set.
                                                                                                                                                                    @as = !o.f("FirewallHost");

                                                                                                                                                                    if (!@as) {
                                                                                                                                                                        @as = !(FirewallSettings == null);

                                                                                                                                                                        if (!@as) {
                                                                                                                                                                            FirewallSettings = new FirewallSettings();
                                                                                                                                                                        }

                                                                                                                                                                        @as = !o.A();

                                                                                                                                                                        if (!@as) {
                                                                                                                                                                            return FirewallSettings.GetHost();
                                                                                                                                                                        }

                                                                                                                                                                        FirewallSettings.SetHost(o.c());
                                                                                                                                                                    } else {
                                                                                                                                                                        // FirewallPort is the port the engine connects to
                                                                                                                                                                        // when a proxy type is set.
                                                                                                                                                                        @as = !o.f("FirewallPort");

                                                                                                                                                                        if (!@as) {
                                                                                                                                                                            @as = !(FirewallSettings == null);

                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                FirewallSettings = new FirewallSettings();
                                                                                                                                                                            }

                                                                                                                                                                            @as = !o.A();

                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                return string.Concat((object) "", (object) FirewallSettings.GetPort());
                                                                                                                                                                            }

                                                                                                                                                                            FirewallSettings.SetPort(o.X());
                                                                                                                                                                        } else {
                                                                                                                                                                            // FirewallUser supplies the SOCKS4 user id, the
                                                                                                                                                                            // SOCKS5 user name and the NTLM and Digest user.
                                                                                                                                                                            @as = !o.f("FirewallUser");

                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                @as = !(FirewallSettings == null);

                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                    FirewallSettings = new FirewallSettings();
                                                                                                                                                                                }

                                                                                                                                                                                @as = !o.A();

                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                    return FirewallSettings.GetUser();
                                                                                                                                                                                }

                                                                                                                                                                                FirewallSettings.SetUser(o.c());
                                                                                                                                                                            } else {
                                                                                                                                                                                // FirewallPassword is used by the SOCKS5, NTLM and
                                                                                                                                                                                // Digest handshakes.
                                                                                                                                                                                @as = !o.f("FirewallPassword");

                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                    @as = !(FirewallSettings == null);

                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                        FirewallSettings = new FirewallSettings();
                                                                                                                                                                                    }

                                                                                                                                                                                    @as = !o.A();

                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                        return FirewallSettings.GetPassword();
                                                                                                                                                                                    }

                                                                                                                                                                                    FirewallSettings.SetPassword(o.c());
                                                                                                                                                                                } else {
                                                                                                                                                                                    // FirewallAuthorization is sent as given after
                                                                                                                                                                                    // "Proxy-Authorization: Basic " in the HTTP CONNECT
                                                                                                                                                                                    // request; it is not encoded here.
                                                                                                                                                                                    @as = !o.f("FirewallAuthorization");

                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                        @as = !(FirewallSettings == null);

                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                            FirewallSettings = new FirewallSettings();
                                                                                                                                                                                        }

                                                                                                                                                                                        @as = !o.A();

                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                            return FirewallSettings.GetAuthorization();
                                                                                                                                                                                        }

                                                                                                                                                                                        FirewallSettings.SetAuthorization(o.c());
                                                                                                                                                                                    } else {
                                                                                                                                                                                        // CloseStreamAfterTransfer is the default ReadStream
                                                                                                                                                                                        // uses for closing its source.
                                                                                                                                                                                        @as = !o.f("CloseStreamAfterTransfer");

                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                            @as = !o.A();

                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                return string.Concat((object) "", (object) CloseStreamAfterTransfer);
                                                                                                                                                                                            }

                                                                                                                                                                                            CloseStreamAfterTransfer = o.U();
                                                                                                                                                                                        } else {
                                                                                                                                                                                            // UseSystemSSPI only reaches an NTLM builder created
                                                                                                                                                                                            // after this write.
                                                                                                                                                                                            @as = !o.f("UseSystemSSPI");

                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                @as = !o.A();

                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                    return string.Concat((object) "", (object) UseSystemSspi);
                                                                                                                                                                                                }

                                                                                                                                                                                                UseSystemSspi = o.U();
                                                                                                                                                                                            } else {
                                                                                                                                                                                                // KerberosSPN is stored and returned as text;
                                                                                                                                                                                                // IsAbsoluteTimeout also returns it.
                                                                                                                                                                                                @as = !o.f("KerberosSPN");

                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                    @as = !o.A();

                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                        return kerberosSpn;
                                                                                                                                                                                                    }

                                                                                                                                                                                                    kerberosSpn = o.c();
                                                                                                                                                                                                } else {
                                                                                                                                                                                                    // TCPKeepAlive is kept in the engine's Logged
                                                                                                                                                                                                    // setting.
                                                                                                                                                                                                    @as = !o.f("TCPKeepAlive");

                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                        @as = !o.A();

                                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                                            return string.Concat((object) "", (object) GetTcpKeepAlive());
                                                                                                                                                                                                        }

                                                                                                                                                                                                        this.SetTcpKeepAlive(o.U());
                                                                                                                                                                                                    } else {
                                                                                                                                                                                                        // KeepAliveTime is kept in the engine's Limit
                                                                                                                                                                                                        // setting.
                                                                                                                                                                                                        @as = !o.f("KeepAliveTime");

                                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                                            @as = !o.A();

                                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                                return string.Concat((object) "", (object) this.GetKeepAliveTime());
                                                                                                                                                                                                            }

                                                                                                                                                                                                            this.SetKeepAliveTime(o.X());
                                                                                                                                                                                                        } else {
                                                                                                                                                                                                            // KeepAliveInterval is kept in the engine's Delay
                                                                                                                                                                                                            // setting.
                                                                                                                                                                                                            @as = !o.f("KeepAliveInterval");

                                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                                @as = !o.A();

                                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                                    return string.Concat((object) "", (object) GetKeepAliveInterval());
                                                                                                                                                                                                                }

                                                                                                                                                                                                                this.SetKeepAliveInterval(o.X());
                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                // LingerTime is kept in the engine's BufferSize
                                                                                                                                                                                                                // setting.
                                                                                                                                                                                                                @as = !o.f("LingerTime");

                                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                                    @as = !o.A();

                                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                                        return string.Concat((object) "", (object) GetLingerTime());
                                                                                                                                                                                                                    }

                                                                                                                                                                                                                    this.SetLingerTime(o.X());
                                                                                                                                                                                                                } else {
                                                                                                                                                                                                                    // Linger is kept in the engine's NoCache setting.
                                                                                                                                                                                                                    @as = !o.f("Linger");

                                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                                        @as = !o.A();

                                                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                                                            return string.Concat((object) "", (object) this.GetLinger());
                                                                                                                                                                                                                        }

                                                                                                                                                                                                                        SetLinger(o.U());
                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                        // NoLMResponseNTLMv1 is given to the NTLM builder on
                                                                                                                                                                                                                        // every ComputeAuthorization call, so it applies to
                                                                                                                                                                                                                        // the next token.
                                                                                                                                                                                                                        @as = !o.f("NoLMResponseNTLMv1");

                                                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                                                            @as = !o.A();

                                                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                                                return string.Concat((object) "", (object) noLmResponse);
                                                                                                                                                                                                                            }

                                                                                                                                                                                                                            noLmResponse = o.U();
                                                                                                                                                                                                                        } else {
                                                                                                                                                                                                                            // UseNTLMV2 reads GetUseNtlmV2 and writes through
                                                                                                                                                                                                                            // SetUseMasterThread, which in this class sets
                                                                                                                                                                                                                            // useNtlmV2.
                                                                                                                                                                                                                            @as = !o.f("UseNTLMV2");

                                                                                                                                                                                                                            if (!@as) {
                                                                                                                                                                                                                                @as = !o.A();

                                                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                                                    return string.Concat((object) "", (object) GetUseNtlmV2());
                                                                                                                                                                                                                                }

                                                                                                                                                                                                                                SetUseMasterThread(o.U());
                                                                                                                                                                                                                            } else {
                                                                                                                                                                                                                                // HTTPErrorEncoding decodes the HTTP proxy's reply
                                                                                                                                                                                                                                // line in firewall error messages.
                                                                                                                                                                                                                                @as = !o.f("HTTPErrorEncoding");

                                                                                                                                                                                                                                if (!@as) {
                                                                                                                                                                                                                                    @as = !o.A();

                                                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                                                        return httpErrorEncoding;
                                                                                                                                                                                                                                    }

                                                                                                                                                                                                                                    httpErrorEncoding = o.c();
                                                                                                                                                                                                                                } else {
                                                                                                                                                                                                                                    // ConnectionTimeout replaces base.Counter while a
                                                                                                                                                                                                                                    // waiting connect runs.
                                                                                                                                                                                                                                    @as = !o.f("ConnectionTimeout");

                                                                                                                                                                                                                                    if (!@as) {
                                                                                                                                                                                                                                        @as = !o.A();

                                                                                                                                                                                                                                        if (!@as) {
                                                                                                                                                                                                                                            return string.Concat((object) "", (object) connectionTimeout);
                                                                                                                                                                                                                                        }

                                                                                                                                                                                                                                        connectionTimeout = o.X();
                                                                                                                                                                                                                                    } else {
                                                                                                                                                                                                                                        return base.ApplyOption(o);
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every matched write ends here, so a write returns an empty string.
            return "";
        }
        /// <summary>
        /// Same engine flag as the "Blocking" option and as SetCounter.
        /// </summary>
        internal void SetBlocking(bool o) {
            engine.SetCompression(o);
        }
        internal bool GetCounter() {
            return engine.GetCompression();
        }
        /// <summary>
        /// Reads the engine's Debug setting, the one the ForceDisconnectOnSSLExpiredContext option
        /// controls.
        /// </summary>
        internal bool IsBlockingMode() {
            return engine.GetDebug();
        }
        internal void SetSendFlag(bool o) {
            engine.SetDebug(o);
        }
        /// <summary>
        /// Sets useNtlmV2; an NTLM builder already created by ComputeAuthorization keeps its
        /// earlier setting.
        /// </summary>
        public void SetUseMasterThread(bool o) {
            useNtlmV2 = o;
        }
        public bool GetUseNtlmV2() {
            return useNtlmV2;
        }
        /// <summary>
        /// Stored in the engine's Strict setting; SendSocks4Request also passes it when resolving a
        /// host name.
        /// </summary>
        public void SetUseIPv6(bool o) {
            engine.SetStrict(o);
        }
        public bool GetUseIPv6() {
            return engine.GetStrict();
        }
        public string GetHttpErrorEncoding() {
            return httpErrorEncoding;
        }
        /// <summary>
        /// Calls base.RestorePreviousThread, and when no OwnerThread is left, has eventQueue run j.
        /// </summary>
        internal void CompleteClose() {
            base.RestorePreviousThread();

            if (base.OwnerThread == null) {
                eventQueue.j();
            }
        }
        /// <summary>
        /// Whether the base wait ends normally or throws, the finally closes the engine under the
        /// lock and then calls eventQueue.j and k, but only when ConnectionRegistry.c() returns the
        /// OwnerThread object.
        /// </summary>
        internal override void WaitForMilliseconds(int o) {
            try {
                base.WaitForMilliseconds(o);
            } finally {
                if ((object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread) {
                    object by;

                    System.Threading.Monitor.Enter(by = base.n);

                    try {
                        engine.Close();
                    } finally {
                        System.Threading.Monitor.Exit(by);
                    }

                    eventQueue.j();
                    k();
                }
            }
        }
        public bool GetCloseStreamAfterTransfer() {
            return CloseStreamAfterTransfer;
        }
        public void SetCloseStreamAfterTransfer(bool o) {
            CloseStreamAfterTransfer = o;
        }
        public bool UseCustomAwtEventQueue() {
            return singleLineMode;
        }
        /// <summary>
        /// Runs under the lock; because Monitor locks are re-entrant, the nested SetReceiveEnabled
        /// call can take the same lock again on this thread.
        /// </summary>
        public void SetSingleLineMode(bool o) {
            bool @as;
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                singleLineMode = o;
                // Turning the mode on also turns receiving off unless SetAbsoluteTimeout(false)
                // disabled that; turning it off never turns receiving back on.
                bool ch = !o || !disableReceiveOnSingleLine;

                if (!ch) {
                    SetReceiveEnabled(false);
                }

                @as = connectionState == 2;
                ch = !@as;

                // Only a live connection gets the flag at once; otherwise RestoreReceiveSettings
                // applies it when the connection completes.
                if (!ch) {
                    engine.SetAutoRetry(o);
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        /// <summary>
        /// Throws 211 while connecting or connected; the flag is read when the SOCKS5 command is
        /// sent.
        /// </summary>
        public void SetFirewallListener(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                if (!(connectionState == 0 ? false : !(connectionState == 3))) {
                    firewallListener = o;
                } else {
                    throw new CertificateException(211, "Action impossible in control's present state.");
                }
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Returns firewallListener, the value the "FirewallListener" option reads.
        /// </summary>
        public bool RestorePreviousThread() {
            return firewallListener;
        }
        /// <summary>
        /// Returns the Kerberos SPN text, the same field the "KerberosSPN" option reads.
        /// </summary>
        public string IsAbsoluteTimeout() {
            return kerberosSpn;
        }
        public bool Reset2() {
            return includeCertChain;
        }
        public void SetSslIncludeCertChain(bool o) {
            includeCertChain = o;
        }
        public bool GetReuseSslSession() {
            return reuseSslSession;
        }
        public void SetReuseSslSession(bool o) {
            reuseSslSession = o;
        }
        /// <summary>
        /// Throws 212 in states 1 and 2; the new mode takes effect at the next connect, when
        /// ResolveSslMode copies it into ResolvedSslMode.
        /// </summary>
        public void SetSslMode(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                if (!(connectionState == 1 ? false : !(connectionState == 2))) {
                    throw new CertificateException(212, "Action impossible while connected.");
                }

                sslMode = o;
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetSslMode() {
            return sslMode;
        }
        /// <summary>
        /// Mode 0 becomes 1 and other modes are copied as they are: 2 stays 2 and 3 stays 3.
        /// </summary>
        internal virtual void ResolveSslMode() {
            ResolvedSslMode = sslMode == 0 ? 1 : sslMode;
        }
        public bool IsIPv6() {
            return sslClientMode;
        }
        public void SetSslClientMode(bool o) {
            sslClientMode = o;
        }
        public bool GetSslRenegotiation() {
            return sslRenegotiation;
        }
        public void SetSslRenegotiation(bool o) {
            sslRenegotiation = o;
        }
        public bool IsMulticast() {
            return useDefaultCredentials;
        }
        public void SetUseDefaultCredentials(bool o) {
            useDefaultCredentials = o;
        }
        /// <summary>
        /// b is true when the platform crypto provider is available, and then SecureChannel is
        /// used; true here means the managed TlsStream path is used instead. See StartSsl.
        /// </summary>
        public bool IsSslSupported() {
            return !App.Security.Keys.CertificateComponentBase.b;
        }
        public void SetClientCertificate(CertificateHandle o) {
            clientCertificate = o;
        }
        public CertificateHandle GetClientCertificate() {
            return clientCertificate;
        }
        public CertificateHandle GetProxyAddress() {
            return SslCertificate;
        }
        /// <summary>
        /// Stores the certificate the SSL channel will present; null clears it without any check.
        /// </summary>
        public void SetProxyAddress(CertificateHandle o) {
            bool @as = o == null;

            if (!@as) {
                // A certificate for which o.IX() returns false is refused with 223.
                @as = o.IX();

                if (!@as) {
                    throw new CertificateException(223, "SSLCert must have a private key.");
                }

                // Only applies when CertificateComponentBase.b is true; then a certificate whose
                // GH() is IntPtr.Zero is refused with 281.
                @as = !App.Security.Keys.CertificateComponentBase.b || !(o.GH() == System.IntPtr.Zero);

                if (!@as) {
                    throw new CertificateException(281, "SSLCert must have an X509 certificate.");
                }
            }

            SslCertificate = o;
        }
        /// <summary>
        /// Stores SslProvider after passing the name through BufferConverter.T, under the lock.
        /// </summary>
        public void SetLocalAddress(string o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                SslProvider = BufferConverter.T(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Returns a fixed provider name when SslProvider is "*", otherwise the stored name;
        /// StartSsl passes this to SecureChannel.
        /// </summary>
        public string GetRemoteAddress() {
            if (SslProvider.Equals("*")) {
                return "Microsoft Unified Security Protocol Provider";
            } else return SslProvider;
        }
        public void SetAcceptAnyServerCert(bool o) {
            acceptAnyServerCert = o;
        }
        public bool GetAcceptAnyServerCert() {
            return acceptAnyServerCert;
        }
        /// <summary>
        /// Does nothing here; StartSsl passes GetReuse to the channel through SetFlag, so a
        /// subclass that overrides the pair controls that flag.
        /// </summary>
        public virtual void SetReuse(bool o) {
        }
        public virtual bool GetReuse() {
            return false;
        }
        /// <summary>
        /// Returns the server certificate recorded during the last handshake, or null before any
        /// handshake.
        /// </summary>
        public CertificateHandle GetSelectedCertificate() {
            return lastServerCertificate;
        }
        /// <summary>
        /// Sets SslCipherStrength, which SecureChannel receives through GetRemotePort.
        /// </summary>
        public void SetLocalPort(int o) {
            SslCipherStrength = o;
        }
        public int GetRemotePort() {
            return SslCipherStrength;
        }
        public string GetSslAlgorithmList() {
            return SslAlgorithmList;
        }
        public void SetSslAlgorithmList(string o) {
            SslAlgorithmList = o;
        }
        /// <summary>
        /// Sets SslEnabledProtocols, which StartSsl passes to the channel through SetLimit.
        /// </summary>
        public void SetRemotePort(int o) {
            SslEnabledProtocols = o;
        }
        public int GetTtl() {
            return SslEnabledProtocols;
        }
        /// <summary>
        /// Sets SslSecurityFlags, which both channel kinds receive through GetFlags.
        /// </summary>
        public void SetTtl(int o) {
            SslSecurityFlags = o;
        }
        public int GetFlags() {
            return SslSecurityFlags;
        }
        /// <summary>
        /// Stored and given to the SSL channel through SetOptions when StartSsl runs.
        /// </summary>
        internal void SetCertificateSelector(ChannelOptions o) {
            certificateSelector = o;
        }
        /// <summary>
        /// Allowed only in state 0, stricter than the host and port setters; the socket becomes the
        /// engine's user data, which ProcessIncomingData watches while waiting for a direct
        /// connection.
        /// </summary>
        public virtual void AttachSocket(System.Net.Sockets.Socket o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                if (connectionState != 0) {
                    throw new CertificateException(211, "Action impossible in control's present state.");
                }

                engine.SetUserData(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Closes through ChangeConnection(false), so the same locking and timing rules apply as
        /// for connecting.
        /// </summary>
        public void Disconnect() {
            ChangeConnection(false);
        }
        internal string ReadUntil(int o, string @as) {
            bool by = connectionState == 2;

            if (!by) {
                throw new CertificateException(1117, "Action impossible while not connected.");
            }

            // These fields steer ProcessIncomingData while RemoteResponse is null.
            responseLength = o;
            responseEncoding = @as;
            // Null is the signal that switches ProcessIncomingData from passing data to
            // dataHandler to capturing it in lineBuffer.
            RemoteResponse = null;
            lineBuffer.E();
            lineBuffer.c(TextEncoding.j());
            // Receiving must be on for data to arrive; ProcessIncomingData turns it off again once
            // the response is complete.
            SetReceiveEnabled(true);

            // Each pass waits through WaitForRemaining; a dropped connection ends the loop with
            // the stored error gf, or 32000 when none is stored.
            while ((object) RemoteResponse == null) {
                by = this.IsConnected();

                if (!by) {
                    throw gf == null ? new CertificateException(32000, "Connection closed.") : gf;
                }

                WaitForRemaining();
            }

            // Clearing these keeps an old length or encoding out of the next read; RemoteResponse
            // stays non-null, so incoming data goes to dataHandler again.
            responseLength = 0;
            responseEncoding = null;
            return RemoteResponse;
        }
        public void SendData(byte[] o) {
            SendBuffer(o);
        }
        public virtual FirewallSettings GetFirewallSettings() {
            return FirewallSettings;
        }
        /// <summary>
        /// Throws 211 while connecting or connected. A copy is stored so later changes to the
        /// caller's object do not affect this client; if Clone throws, the caller's own object is
        /// stored instead. Null stores null, which means a direct connection.
        /// </summary>
        public virtual void SetFirewallSettings(FirewallSettings o) {
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                bool ch = connectionState != 0 && !(connectionState == 3);

                if (!ch) {
                    ch = o == null;

                    if (!ch) {
                        try {
                            FirewallSettings = (FirewallSettings) o.Clone();
                        } catch (System.Exception) {
                            FirewallSettings = o;
                        }

                        // A new settings object always starts marked not connected;
                        // FinishConnection and FinishDisconnect update the mark later.
                        FirewallSettings.SetConnected(false);
                    } else {
                        FirewallSettings = null;
                    }
                } else {
                    throw new CertificateException(211, "Action impossible in control's present state.");
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        public byte[] GetFirewallData() {
            return firewallData;
        }
        public void SetFirewallDataRange(byte[] o, int @as, int by) {
            object ch;
            System.Threading.Monitor.Enter(ch = base.n);

            try {
                bool ci = connectionState != 0 && !(connectionState == 3);

                if (!ci) {
                    ci = !(o == null);

                    if (!ci) {
                        firewallData = App.Security.Keys.CertificateComponentBase.fx;
                    } else {
                        firewallData = new byte[by];
                        RandomSource.T(o, @as, firewallData, 0, by);
                    }
                } else {
                    throw new CertificateException(211, "Action impossible in control's present state.");
                }
            } finally {
                System.Threading.Monitor.Exit(ch);
            }
        }
        /// <summary>
        /// A null array passes a length of 0 and ends up as the shared empty array.
        /// </summary>
        public void SetFirewallData(byte[] o) {
            SetFirewallDataRange(o, 0, o == null ? 0 : o.Length);
        }
        /// <summary>
        /// Throws 107 while connecting or connected; the raw value is kept in LocalHost while the
        /// engine receives it after BufferConverter.T.
        /// </summary>
        public virtual void SetLocalHost(string o) {
            string @as;
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                if (!(connectionState == 0 ? false : !(connectionState == 3))) {
                    LocalHost = o;
                    engine.SetHostName(BufferConverter.T(o));
                } else {
                    @as = "Cannot change the LocalHost at this time. A connection is in progress.";
                    throw new CertificateException(107, @as);
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        /// <summary>
        /// While connected and LocalHost is non-empty, that value is returned, for example the
        /// address set from a SOCKS5 BIND reply; otherwise the engine's host name is returned.
        /// </summary>
        public virtual string GetLocalHost() {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                return !(connectionState != 2 || LocalHost.Length <= 0) ? LocalHost : engine.GetHostName();
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Throws 106 while connecting or connected; the port goes to the engine and LocalPort is
        /// left as it is.
        /// </summary>
        public virtual void SetLocalPort2(int o) {
            string @as;
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                if (!(connectionState == 0 ? false : !(connectionState == 3))) {
                    engine.SetPort(o);
                } else {
                    @as = "Cannot change the LocalPort at this time. A connection is in progress.";
                    throw new CertificateException(106, @as);
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        /// <summary>
        /// While connected and LocalPort is non-zero, for example after a SOCKS5 BIND, that port is
        /// returned; otherwise the engine's port.
        /// </summary>
        public virtual int GetLocalPort() {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                return !(connectionState != 2 || LocalPort == 0) ? LocalPort : engine.GetPort();
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Throws 101 while connecting or connected; the name is stored after BufferConverter.T.
        /// </summary>
        public void SetRemoteHost(string o) {
            string @as;
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                if (!(connectionState == 0 ? false : !(connectionState == 3))) {
                    remoteHost = BufferConverter.T(o);
                } else {
                    @as = "Cannot change the RemoteHost at this time. A connection is in progress.";
                    throw new CertificateException(101, @as);
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        public string GetRemoteHost() {
            return remoteHost;
        }
        /// <summary>
        /// Throws 100 while connecting or connected.
        /// </summary>
        public void SetRemotePort2(int o) {
            string @as;
            object by;
            System.Threading.Monitor.Enter(by = base.n);

            try {
                if (!(connectionState == 0 ? false : !(connectionState == 3))) {
                    remotePort = o;
                } else {
                    @as = "Cannot change the RemotePort at this time. A connection is in progress.";
                    throw new CertificateException(100, @as);
                }
            } finally {
                System.Threading.Monitor.Exit(by);
            }
        }
        public int GetRemotePort2() {
            return remotePort;
        }
        /// <summary>
        /// Calls base.Reset2 and clears SslState, ready for a new connection attempt or transfer.
        /// </summary>
        internal void ResetSslState() {
            base.Reset2();
            SslState = 0;
        }
        /// <summary>
        /// Opens (o true) or closes (o false) the connection under the lock. Both calls wait for
        /// the outcome when base.Counter is positive; a connect also waits when connectionTimeout
        /// is positive. Connecting while already connecting throws 1105, and while connected throws
        /// 104.
        /// </summary>
        public void ChangeConnection(bool o) {
            bool @as, by;
            object ch;
            System.Threading.Monitor.Enter(ch = base.n);

            try {
                // Example: Counter 0 and connectionTimeout 30 give @as true for a connect but
                // false for a close.
                @as = base.Counter > 0 || o && connectionTimeout > 0;
                by = @as && base.StartTime == 0L;
                // by is true only when a wait is needed and base.StartTime is still 0, so this
                // call owns the timing and must clear StartTime when it ends.
                bool ci = !o;

                if (!ci) {
                    ci = !(connectionState == 1);

                    if (!ci) {
                        throw new CertificateException(1105, "Already connecting. If you want to reconnect, close the current connection first.");
                    }

                    ci = !(connectionState == 2);

                    if (!ci) {
                        throw new CertificateException(104, "Already connected. If you want to reconnect, close the current connection first.");
                    }

                    // A timed connect resets through base.Reset2; otherwise only SslState is
                    // cleared.
                    ci = !by;

                    if (!ci) {
                        ResetSslState();
                    } else {
                        SslState = 0;
                    }
                }

                try {
                    this.OpenConnection(o, @as);
                } finally {
                    // The finally clears StartTime even when OpenConnection throws, and then calls
                    // CompleteClose only when SynchronizeEvents is set.
                    ci = !by;

                    if (!ci) {
                        base.StartTime = 0L;

                        ci = !SynchronizeEvents;

                        if (!ci) {
                            CompleteClose();
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(ch);
            }
        }
        internal void OpenConnection(bool o, bool @as) {
            int by = base.Counter;
            bool ch = false;
            int ci;
            CertificateException cj;
            // Only a waiting connect with connectionTimeout above 0 swaps base.Counter; for
            // example a Counter of 10 and a timeout of 30 make this connect wait with 30, and the
            // finally restores 10.
            bool cm = !(o && @as != false) || !(connectionTimeout > 0);

            if (!cm) {
                base.Counter = connectionTimeout;
                ch = true;
                ResetSslState();
            }

            try {
                cm = !o;

                if (!cm) {
                    this.ResolveSslMode();
                    // The system proxy is looked up only when not already connected,
                    // FirewallSettings exists and auto-detect is set; a found SOCKS entry then
                    // overrides the proxy type, host and port.
                    cm = !(!this.IsConnected() && FirewallSettings != null) || !FirewallSettings.GetAutoDetect();

                    if (!cm) {
                        this.DetectSystemProxy();
                    }

                    // The engine connects to the proxy when a type is set and to the remote host
                    // otherwise; the remote host and port then travel inside the proxy request.
                    cm = FirewallSettings == null || FirewallSettings.GetFirewallType() == 0;

                    if (!cm) {
                        engine.SetPath(FirewallSettings.GetHost());
                        engine.SetTimeout(FirewallSettings.GetPort());
                    } else {
                        engine.SetPath(remoteHost);
                        engine.SetTimeout(remotePort);
                    }

                    // State 1 marks a connect in progress; the handshake counters and line buffer
                    // start fresh for the new attempt.
                    connectionState = 1;
                    firewallStep = 0;
                    lineBuffer.E();
                    // h receives null before the attempt begins.
                    h((System.Exception) null);
                    engine.SetAbortOnClose(true);
                } else {
                    // Closing an idle client only asks the engine to close and returns without
                    // changing state; otherwise state 3 marks the close as in progress.
                    cm = !(connectionState == 0);

                    if (!cm) {
                        engine.ConfigureFlags(false, false);
                        return;
                    }

                    connectionState = 3;
                }

                // connectMode is set for both connect and close, so error handlers can tell
                // whether a caller is waiting.
                this.connectMode = @as ? 1 : 2;
                ci = connectionState;

                try {
                    // A CertificateException from the engine sets state back to 0 before it
                    // propagates, so setters that need state 0 or 3 work again.
                    engine.ConfigureFlags(o, @as);
                } catch (CertificateException dd) {
                    cj = dd;
                    connectionState = 0;
                    throw cj;
                }

                // Only a waiting call loops. ci holds the state set above, so the loop ends when
                // handlers move the state and SSL negotiation has finished.
                cm = !(this.connectMode == 1);

                if (!cm) {
                    // An error while waiting resets state to 0 and closes the engine before it is
                    // rethrown.
                    while (ci == connectionState || negotiating) {
                        try {
                            WaitForRemaining();
                        } catch (CertificateException df) {
                            cj = df;
                            connectionState = 0;
                            engine.ConfigureFlags(false, false);
                            throw cj;
                        }
                    }
                }
            } finally {
                // Restores the counter saved on entry, but only when this call swapped it.
                cm = !ch;

                if (!cm) base.Counter = by;
            }
        }
        /// <summary>
        /// Checks a comma-separated list of "hash-signature" pairs. Case and spaces around each
        /// part are ignored. Hash is one of none, md5, sha1, sha224, sha256, sha384, sha512, all;
        /// signature one of anonymous, rsa, dsa, ecdsa, all. Null or blank returns an empty string.
        /// </summary>
        private string ValidateSignatureAlgorithms(string o) {
            string[] @as;
            int by;
            string[] ch;
            string ci, cj;
            bool cm = !((object) o == null);

            if (!cm) return ""; else {
                o = o.Trim();
                cm = !(o.Length == 0);

                if (!cm) return ""; else {
                    @as = BufferConverter.V(o, ",", true, false);

                    for (by = 0; by < @as.Length; by++) {
                        ch = BufferConverter.V(@as[by], "-", true, false);
                        // An entry without exactly one dash, such as "sha256" or "sha256-rsa-x",
                        // is refused with 202 and names that entry.
                        cm = !(ch.Length == 2);

                        if (!cm) {
                            ci = ch[0].Trim().ToLower();
                            cj = ch[1].Trim().ToLower();
                            // Example: " SHA256-RSA" passes as sha256 with rsa, while
                            // "sha256-ecdh" fails because ecdh is not in the signature list.
                            cm = !(ci.Equals("none") || ci.Equals("md5") || ci.Equals("sha1") || ci.Equals("sha224") || ci.Equals("sha256") || ci.Equals("sha384") || ci.Equals("sha512") || ci.Equals("all")) || !cj.Equals("anonymous") && !cj.Equals("rsa") && !cj.Equals("dsa") && !cj.Equals("ecdsa") && !cj.Equals("all");

                            if (!cm) {
                            } else {
                                throw new CertificateException(202, "Invalid TLS12SignatureAlgorithms value '" + @as[by] + "'.");
                            }
                        } else {
                            throw new CertificateException(202, "Invalid TLS12SignatureAlgorithms value '" + @as[by] + "'.");
                        }
                    }

                    // The trimmed input is returned with its original case, so "
                    // SHA256-RSA,sha1-all " is stored as "SHA256-RSA,sha1-all".
                    return o;
                }
            }
        }
        /// <summary>
        /// Reads the system proxy list and, when it holds a "socks=host:port" entry, switches
        /// FirewallSettings to type 3 with that host and port; other entries are ignored.
        /// </summary>
        private void DetectSystemProxy() {
            Tokenizer o;
            string @as;
            int by;
            string ch;
            int ci, cj;
            // When ProxySettings.q returns false, FirewallSettings is left unchanged.
            bool cm = ProxySettings.q(RaiseProxyReadErrors);

            if (!cm) {
            } else {
                // Entries are separated by ";", and each entry is checked on its own.
                o = new Tokenizer(ProxySettings.U(RaiseProxyReadErrors), ";");
                @as = "";
                by = -1;

                while (o.j()) {
                    ch = o.U();
                    ci = ch.IndexOf("=");
                    cj = ch.IndexOf(":");
                    // Only an entry starting "socks=" and holding both "=" and ":" counts; when
                    // several match, the last one wins.
                    cm = !(ci > -1 && cj > -1) || !ch.StartsWith("socks=");

                    if (!cm) {
                        // The host comes from the text after "=" and before ":", and the port from
                        // the text after ":"; a non-numeric port makes int.Parse throw out of
                        // OpenConnection before connectionState changes.
                        @as = BufferConverter.P(ch, ci + 1, cj);
                        by = int.Parse(BufferConverter.S(ch, cj + 1));
                    }
                }

                // Both a non-empty host and a port found are needed; otherwise the settings stay
                // as they were.
                cm = @as.Length <= 0 || !(by > -1);

                if (!cm) {
                    FirewallSettings.SetHost(@as);
                    FirewallSettings.SetPort(by);
                    FirewallSettings.SetFirewallType(3);
                }
            }
        }
        public void SetPolicyFlag(bool o) {
            policyFlag = o;
        }
        public bool IsConnected() {
            return connectionState == 2;
        }
        /// <summary>
        /// While connected the value also goes to the engine's AbortOnClose; before that,
        /// CompleteConnection applies it when the connection finishes.
        /// </summary>
        public void SetReceiveEnabled(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                receiveEnabled = o;

                if (connectionState == 2) {
                    engine.SetAbortOnClose(o);
                }
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public bool IsReceiveEnabled() {
            return receiveEnabled;
        }
        /// <summary>
        /// Stores the filter after BufferConverter.E and gives it to the engine at once only while
        /// connected; RestoreReceiveSettings applies it later otherwise.
        /// </summary>
        public void SetByteFilter(byte[] o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                byteFilter = BufferConverter.E(o);

                if (connectionState == 2) {
                    engine.SetSalt(byteFilter);
                }
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public byte[] GetByteFilter() {
            return byteFilter;
        }
        /// <summary>
        /// Sends a whole file over the connection, counting bytes into bytesSent and always closing
        /// the file when done; an IOException while opening becomes error 303.
        /// </summary>
        public void OpenFile(string o) {
            try {
                countFileBytes = true;
                this.bytesSent = 0;
                ReadFromStream((DataHandler) (System.IO.Stream) new StreamUploadSource((System.IO.Stream) (DataHandler) new FileUploadSource(o)), true);
            } catch (System.IO.IOException @as) {
                string by = string.Concat("Could not open file: ", CertificateException.R((System.Exception) @as));
                throw new CertificateException(303, by);
            }
        }
        /// <summary>
        /// Sends everything read from o, closing o afterwards when CloseStreamAfterTransfer is set;
        /// the bytes are not counted.
        /// </summary>
        public void ReadStream(DataHandler o) {
            countFileBytes = false;
            ReadFromStream(o, CloseStreamAfterTransfer);
        }
        public virtual void ReadFromStream(DataHandler o, bool @as) {
            bool by;
            byte[] ch;
            int ci;
            System.IO.IOException cj;
            bool cm;

            try {
                try {
                    // Sending a stream needs blocking mode, either the engine's Compression flag
                    // or a non-zero base counter; otherwise it throws 702 before anything is read.
                    cm = engine.GetCompression() || base.GetCounter() != 0;

                    if (!cm) {
                        throw new CertificateException(702, "This operation cannot be performed in a non-blocking manner.");
                    }

                    by = base.Counter > 0 && base.StartTime == 0L;
                    // The same timing ownership rule as ChangeConnection: only the call that finds
                    // StartTime at 0 resets and later clears it.
                    cm = !by;

                    if (!cm) {
                        ResetSslState();
                    }

                    try {
                        // The buffer is the engine's Window size, or 65536 bytes when that is 0.
                        ch = new byte[this.GetOutBufferSize() == 0 ? 65536 : this.GetOutBufferSize()];
                        ci = -1;

                        while ((ci = o.Q(ch, 0, ch.Length)) > 0) {
                            object cp;
                            System.Threading.Monitor.Enter(cp = base.n);

                            try {
                                // Each chunk is sent under the lock, so sends from other threads
                                // cannot interleave with it.
                                this.SendSized(ch, 0, ci, 1);
                                // Only OpenFile sets countFileBytes, so only file uploads add to
                                // bytesSent.
                                cm = !countFileBytes;

                                if (!cm) {
                                    this.bytesSent += ci;
                                }
                            } finally {
                                System.Threading.Monitor.Exit(cp);
                            }
                        }
                    } finally {
                        // Clears StartTime and may run CompleteClose, the same ending used by
                        // ChangeConnection and SendRange.
                        cm = !by;

                        if (!cm) {
                            base.StartTime = 0L;
                            cm = !SynchronizeEvents;

                            if (!cm) {
                                CompleteClose();
                            }
                        }
                    }
                } catch (System.IO.IOException df) {
                    // Only IOExceptions are wrapped here; a CertificateException from sending
                    // passes through unchanged.
                    cj = df;
                    throw new CertificateException(305, "Cannot read from stream: " + CertificateException.R((System.Exception) cj));
                }
            } finally {
                try {
                    cm = !@as || o == null;

                    if (!cm) o.OF();
                } catch (System.IO.IOException dh) {
                    cj = dh;
                }
            }
        }
        /// <summary>
        /// Closes the connection and ignores any CertificateException from doing so.
        /// </summary>
        protected internal virtual void ResetProxy() {
            try {
                this.OpenConnection(false, false);
            } catch (CertificateException) {
            }
        }
        /// <summary>
        /// A null or empty array returns without sending and without the connected check.
        /// </summary>
        public void SendBuffer(byte[] o) {
            if (!(o == null ? false : !(o.Length == 0))) return;
            SendRange(o, 0, o.Length);
        }
        public virtual void SendRange(byte[] o, int @as, int by) {
            // Cleared even when nothing is sent, so a later stream transfer counts bytes only if
            // OpenFile sets the flag again.
            countFileBytes = false;
            bool ch;
            bool ci = o != null && by != 0;

            if (!ci) {
            } else {
                object cj;
                System.Threading.Monitor.Enter(cj = base.n);

                try {
                    ci = !(connectionState == 2);

                    if (!ci) {
                        // Same timing ownership rule as ChangeConnection, with the same clean-up
                        // in the finally below.
                        ch = base.Counter > 0 && base.StartTime == 0L;
                        ci = !ch;

                        if (!ci) {
                            ResetSslState();
                        }

                        try {
                            engine.WriteBytes(o, @as, by);
                        } finally {
                            ci = !ch;

                            if (!ci) {
                                base.StartTime = 0L;

                                ci = !SynchronizeEvents;

                                if (!ci) {
                                    CompleteClose();
                                }
                            }
                        }
                    } else {
                        throw new CertificateException(1117, "Action impossible while not connected.");
                    }
                } finally {
                    System.Threading.Monitor.Exit(cj);
                }
            }
        }
        internal void SendChunked(byte[] o, int @as, int by, int ch, int ci) {
            int cj;
            object cm;
            System.Threading.Monitor.Enter(cm = base.n);

            try {
                while (by > 0) {
                    bool cp = connectionState == 2;

                    if (!cp) {
                        throw new CertificateException(1117, "Action impossible while not connected.");
                    }

                    // Example: 150000 bytes with a slice of 65536 go out as 65536, 65536 and
                    // 18928.
                    cj = by > ci ? ci : by;
                    engine.WriteRange(o, @as, cj, ch);
                    @as += cj;
                    by -= cj;
                }
            } finally {
                System.Threading.Monitor.Exit(cm);
            }
        }
        internal void SendWithLimit(byte[] o, int @as) {
            this.SendChunked(o, 0, o.Length, @as, 65536);
        }
        /// <summary>
        /// Sends a range in 65536-byte slices with flag ch; ReadFromStream passes 1.
        /// </summary>
        internal void SendSized(byte[] o, int @as, int by, int ch) {
            this.SendChunked(o, @as, by, ch, 65536);
        }
        /// <summary>
        /// Also sets the engine's RetryCount, which the SOCKS handshakes change and
        /// RestoreReceiveSettings sets back to this value.
        /// </summary>
        public void SetMaxLineLength(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                maxLineLength = o;
                engine.SetRetryCount(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetMaxLineLength() {
            return maxLineLength;
        }
        /// <summary>
        /// Reads the engine's FollowLinks setting, which the "UseHTTPPolicyFileMethod" option
        /// controls.
        /// </summary>
        public bool GetHttpPolicyFileMethod() {
            return engine.GetFollowLinks();
        }
        public void SetHttpPolicyFileMethod(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetFollowLinks(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        /// <summary>
        /// Stored in the engine's NoCache setting under the lock.
        /// </summary>
        public void SetLinger(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetNoCache(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public bool GetLinger() {
            return engine.GetNoCache();
        }
        /// <summary>
        /// Stored in the engine's BufferSize setting under the lock.
        /// </summary>
        public void SetLingerTime(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetBufferSize(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetLingerTime() {
            return engine.GetBufferSize();
        }
        /// <summary>
        /// Stored in the engine's Secure setting under the lock.
        /// </summary>
        public void SetTcpNoDelay(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetSecure(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public bool GetTcpNoDelay() {
            return engine.GetSecure();
        }
        /// <summary>
        /// Stored in the engine's Logged setting under the lock.
        /// </summary>
        public void SetTcpKeepAlive(bool o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetLogged(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public bool GetTcpKeepAlive() {
            return engine.GetLogged();
        }
        /// <summary>
        /// Stored in the engine's Limit setting under the lock.
        /// </summary>
        public void SetKeepAliveTime(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetLimit(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetKeepAliveTime() {
            return engine.GetLimit();
        }
        /// <summary>
        /// Stored in the engine's Delay setting under the lock.
        /// </summary>
        public void SetKeepAliveInterval(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetDelay(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetKeepAliveInterval() {
            return engine.GetDelay();
        }
        /// <summary>
        /// Stored in the engine's Rate setting under the lock.
        /// </summary>
        public virtual void SetInBufferSize(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetRate(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetInBufferSize() {
            return engine.GetRate();
        }
        /// <summary>
        /// Stored in the engine's Window setting, which also sizes ReadFromStream's buffer.
        /// </summary>
        public virtual void SetOutBufferSize(int o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetWindow(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        public int GetOutBufferSize() {
            return engine.GetWindow();
        }
        /// <summary>
        /// Stored in the engine's MaxSize setting under the lock.
        /// </summary>
        internal void SetMaxTransferRate(long o) {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                engine.SetMaxSize(o);
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        internal long GetMaxTransferRate() {
            return engine.GetMaxSize();
        }
        /// <summary>
        /// A positive counter turns on the engine's Compression flag, which the "Blocking" option
        /// reads and ReadFromStream requires; 0 or less turns it off.
        /// </summary>
        public override void SetCounter(int o) {
            base.SetCounter(o);
            engine.SetCompression((o > 0));
        }
        /// <summary>
        /// Sends an HTTP CONNECT for the remote host and port, adding a Basic Proxy-Authorization
        /// line when an authorization string is set, then any firewall data, then the bytes in
        /// CertificateComponentBase.gb.
        /// </summary>
        private void SendHttpTunnelRequest() {
            string o, @as;
            object[] by = new object[5];
            by[0] = "CONNECT ";
            by[1] = remoteHost;
            by[2] = ":";
            by[3] = remotePort;
            by[4] = " HTTP/1.0\r\n";
            // Example: remoteHost "srv" and port 443 give "CONNECT srv:443 HTTP/1.0" followed by
            // CR LF.
            o = string.Concat(by);
            @as = FirewallSettings.GetAuthorization();
            // An empty authorization sends no Proxy-Authorization header at all.
            bool ch = @as.Length <= 0;

            if (!ch) {
                o = o + "Proxy-Authorization: Basic " + @as + "\r\n";
            }

            engine.ApplyBytes(BufferConverter.c(o.ToString()));
            ch = firewallData.Length <= 0;

            if (!ch) {
                engine.ApplyBytes(firewallData);
            }

            engine.ApplyBytes(App.Security.Keys.CertificateComponentBase.gb);
        }
        private void HandleTunnelResponse(byte[] o, bool @as) {
            int by;
            bool ci = !(proxyStatusLine == null);

            if (!ci) {
                // Pieces not flagged as ending a line are only added to proxyBuffer.
                ci = !@as;

                if (!ci) {
                    proxyBuffer.I(o, 0, o.Length);
                    by = proxyBuffer.B();
                    // A trailing carriage return (13) is left out of the stored status line.
                    ci = !(proxyBuffer.w(by - 1) == 13);

                    if (!ci) {
                        by--;
                    }

                    proxyStatusLine = proxyBuffer.eD(0, by);
                } else {
                    proxyBuffer.U(o);
                }
            } else {
                // Header lines that are not blank are ignored; only the blank line ending the
                // headers triggers the check.
                ci = !@as || o.Length != 0 && !(o[0] == 13);

                if (!ci) {
                    try {
                        // Offset 9 is the first status digit after "HTTP/1.x ". 50 is '2'
                        // (success, the tunnel is open); any other status is refused.
                        ci = !(proxyStatusLine[9] == 50);

                        if (!ci) {
                            this.OnTunnelEstablished();
                        } else {
                            // The catch below also turns an index error from a status line shorter
                            // than ten bytes into the same error 118.
                            throw new CertificateException(118, "Firewall error. " + BufferConverter.EO(proxyStatusLine, httpErrorEncoding) + ".");
                        }
                    } catch (System.Exception) {
                        throw new CertificateException(118, "Firewall error. " + BufferConverter.EO(proxyStatusLine, httpErrorEncoding) + ".");
                    }
                }
            }
        }
        /// <summary>
        /// Type 4 uses "NTLM" and every other type reaching here uses "Negotiate"; the scheme names
        /// both the header value and the challenge prefix.
        /// </summary>
        private string GetAuthScheme() {
            return FirewallSettings.GetFirewallType() == 4 ? "NTLM" : "Negotiate";
        }
        /// <summary>
        /// Returns the owner of the engine's attached connection, or null when no connection is
        /// attached; ComputeAuthorization passes it to the NTLM builder.
        /// </summary>
        private object GetConnectionOwner() {
            return engine.GetConnection() == null ? null : engine.GetConnection().GetOwner();
        }
        internal string ComputeAuthorization(string o, string @as, string by, string ch, string ci) {
            byte[] cj, cm;
            string cp;
            // The builder is made once per client and reused for both messages of a handshake,
            // which keeps its state between them.
            bool da = !(ntlmBuilder == null);

            if (!da) {
                ntlmBuilder = new NtlmMessageBuilder(false, UseSystemSspi, ExtendedProtection);
                ntlmBuilder.w(GetUseNtlmV2());
                ntlmBuilder.c(this.GetSelectedCertificate());
            }

            try {
                // noLmResponse is applied on every call, unlike the settings given at creation.
                ntlmBuilder.X(noLmResponse);
                cj = BufferConverter.l(BufferConverter.JD(ci));
                cm = ntlmBuilder.X(o, @as, DomainName, by, ch, cj, this.GetConnectionOwner());
                da = !(cm == null);

                if (!da) return "";

                // Line breaks are removed so the token fits on one header line.
                cp = BufferConverter.h(BufferConverter.A(cm));
                return cp.Replace("\r\n", "");
            } catch (System.Exception cw) {
                throw new CertificateException(0, CertificateException.R(cw));
            }
        }
        /// <summary>
        /// Sends the first NTLM or Negotiate CONNECT, carrying a token built from an empty
        /// challenge, then any firewall data, and sets firewallStep to 1 so HandleNtlmResponse
        /// expects a 401 or 407 reply.
        /// </summary>
        private void SendNtlmTunnelRequest() {
            string o = ComputeAuthorization(GetAuthScheme(), FirewallSettings.GetUser(), FirewallSettings.GetPassword(), GetRemoteHost(), "");
            string @as;
            object[] by = new object[9];
            by[0] = "CONNECT ";
            by[1] = remoteHost;
            by[2] = ":";
            by[3] = remotePort;
            by[4] = " HTTP/1.0\r\nProxy-Authorization: ";
            by[5] = GetAuthScheme();
            by[6] = " ";
            by[7] = o;
            by[8] = "\r\nProxy-Connection: Keep-Alive\r\n\r\n";
            @as = string.Concat(by);
            engine.ApplyBytes(BufferConverter.c(@as.ToString()));

            if (firewallData.Length > 0) {
                engine.ApplyBytes(firewallData);
            }

            // Step 1 makes the next reply line be read as a status line.
            firewallStep = 1;
        }
        /// <summary>
        /// Sends a CONNECT without credentials to get the proxy's Digest challenge, then any
        /// firewall data, and sets firewallStep to 1.
        /// </summary>
        private void SendDigestTunnelRequest() {
            string o;
            object[] @as = new object[9];
            @as[0] = "CONNECT ";
            @as[1] = remoteHost;
            @as[2] = ":";
            @as[3] = remotePort;
            @as[4] = " HTTP/1.0\r\nHost: ";
            @as[5] = remoteHost;
            @as[6] = ":";
            @as[7] = remotePort;
            @as[8] = "\r\nContent-Length: 0\r\nProxy-Connection: Keep-Alive\r\nPragma: no-cache\r\n\r\n";
            o = string.Concat(@as);
            engine.ApplyBytes(BufferConverter.c(o.ToString()));

            if (firewallData.Length > 0) {
                engine.ApplyBytes(firewallData);
            }

            firewallStep = 1;
        }
        /// <summary>
        /// Runs the Digest proxy exchange. Step 1 reads the 401 or 407 status, step 2 the headers
        /// up to the blank line, step 3 counts body bytes, step 4 sends the answered CONNECT, and
        /// step 5 checks its status and opens the tunnel. Pieces are processed when a line has
        /// ended or when the engine's AutoRetry is off.
        /// </summary>
        private void HandleDigestResponse(byte[] o, bool @as) {
            lineBuffer.U(o);
            string by;
            int ch, ci;
            string cj, cm;
            int cp;
            string cw, cy, da, db, dd;
            // With AutoRetry on, a piece that has not ended a line only waits in lineBuffer.
            bool df = @as || !engine.GetAutoRetry();

            if (!df) {
            } else {
                by = "";
                ch = 0;
                ci = 0;
                cj = "";
                cm = "";
                object[] dh;
                switch (firewallStep) {
                    // Any status other than 401 or 407 closes the connection, reports it through
                    // OnFirewallError and throws 118.
                    case 1:

                        by = lineBuffer.V();
                        ch = by.IndexOf(" ");
                        ci = by.IndexOf(" ", ch + 1);
                        cj = BufferConverter.P(by, ch + 1, ci);
                        cm = BufferConverter.S(by, ci + 1);
                        cp = int.Parse(cj);
                        df = cp == 401 || cp == 407;

                        if (!df) {
                            this.OpenConnection(false, false);
                            OnFirewallError(118, by);
                            dh = new object[4];
                            dh[0] = "Firewall error: ";
                            dh[1] = cp;
                            dh[2] = " ";
                            dh[3] = cm;
                            cw = string.Concat(dh);
                            throw new CertificateException(118, cw);
                        }

                        lineBuffer.E();
                        firewallStep = 2;
                        break;
                    // A blank line ends the headers: step 3 follows, AutoRetry goes off and the
                    // Salt is emptied so the body is read as raw bytes.
                    case 2:

                        by = lineBuffer.V();
                        df = !(by.Length == 0);

                        if (!df) {
                            firewallStep = 3;
                            engine.SetAutoRetry(false);
                            engine.SetSalt(App.Security.Keys.CertificateComponentBase.fx);
                        }

                        cy = HeaderUtil.N(by);
                        da = HeaderUtil.q(by);
                        // Content-Length sets the body size; Proxy-Authenticate hands its value to
                        // digestAuth as the challenge.
                        df = !BufferConverter.W(cy, "Content-Length");

                        if (!df) {
                            contentLength = int.Parse(da);
                            bytesReceived = 0;
                        } else {
                            df = !BufferConverter.W(cy, "Proxy-Authenticate");

                            if (!df) {
                                digestAuth.I(da);
                            }
                        }

                        break;
                    // Step 3 waits until bytesReceived reaches contentLength, then falls into step
                    // 4, which computes the Digest answer from the stored challenge and sends the
                    // second CONNECT.
                    case 3:
                    case 4:
                        if (firewallStep == 3) {
                            bytesReceived += o.Length;
                            df = bytesReceived >= contentLength;

                            if (!df) {
                                break;
                            }

                            firewallStep = 4;
                        }

                        // The answer uses the firewall user and password, the method "CONNECT" and
                        // the client name from FirewallSettings.
                        digestAuth.d(FirewallSettings.GetUser(), FirewallSettings.GetPassword());
                        digestAuth.k("CONNECT", FirewallSettings.GetClientName(), App.Security.Keys.CertificateComponentBase.fx);
                        db = digestAuth.U();
                        dh = new object[7];
                        dh[0] = "CONNECT ";
                        dh[1] = GetRemoteHost();
                        dh[2] = ":";
                        dh[3] = GetRemotePort2();
                        dh[4] = " HTTP/1.0\r\nContent-Length: 0\r\nProxy-Connection: Keep-Alive\r\nPragma: no-cache\r\nProxy-Authorization: ";
                        dh[5] = db;
                        dh[6] = "\r\n\r\n";
                        dd = string.Concat(dh);
                        engine.ApplyBytes(BufferConverter.c(dd));
                        firewallStep = 5;
                        break;
                    // Only a status beginning with '2' opens the tunnel; any other status closes
                    // the connection and throws 118.
                    case 5:

                        by = lineBuffer.V();
                        ch = by.IndexOf(" ");
                        ci = by.IndexOf(" ", ch + 1);
                        cj = BufferConverter.P(by, ch + 1, ci);
                        cm = BufferConverter.S(by, ci + 1);
                        df = cj[0] == '2';

                        if (!df) {
                            this.OpenConnection(false, false);
                            OnFirewallError(118, proxyBuffer.V());
                            cw = "Firewall error: " + cj + " " + cm;
                            throw new CertificateException(118, cw);
                        }

                        lineBuffer.E();
                        firewallStep = 6;
                        // The AutoRetry and Salt saved in OnFirewallConnected are restored before
                        // the tunnel is reported open.
                        engine.SetAutoRetry(savedSingleLine);
                        engine.SetSalt(savedByteFilter);
                        this.OnTunnelEstablished();
                        break;
                    default:
                        break;
                }

                // lineBuffer is cleared after every processed piece, so each step sees only its
                // own line.
                lineBuffer.E();
            }
        }
        /// <summary>
        /// Runs the NTLM or Negotiate exchange. Step 1 reads the 401 or 407 status, step 2 the
        /// headers, step 6 a chunk size, step 3 counts body bytes and then sends the answered
        /// CONNECT, step 4 checks the final status and step 5 skips the remaining headers. Only
        /// pieces that end a line are processed.
        /// </summary>
        private void HandleNtlmResponse(byte[] o, bool @as) {
            lineBuffer.U(o);
            string by;
            int ch, ci;
            string cj, cm;
            int cp;
            string cw, cy, da, db, dd, df;
            bool dg = @as;

            if (!dg) {
            } else {
                by = "";
                ch = 0;
                ci = 0;
                cj = "";
                cm = "";
                switch (firewallStep) {
                    // A status other than 401 or 407 closes the connection, reports it and throws
                    // 118.
                    case 1:

                        by = lineBuffer.V();
                        ch = by.IndexOf(" ");
                        ci = by.IndexOf(" ", ch + 1);
                        cj = BufferConverter.P(by, ch + 1, ci);
                        cm = BufferConverter.S(by, ci + 1);
                        cp = int.Parse(cj);
                        dg = cp == 401 || cp == 407;

                        if (!dg) {
                            this.OpenConnection(false, false);
                            OnFirewallError(118, by);
                            object[] di = new object[4];
                            di[0] = "Firewall error: ";
                            di[1] = cp;
                            di[2] = " ";
                            di[3] = cm;
                            cw = string.Concat(di);
                            throw new CertificateException(118, cw);
                        }

                        lineBuffer.E();
                        firewallStep = 2;
                        return;
                    // Proxy-Authenticate keeps the text after the scheme name and one space as the
                    // challenge; a value no longer than that is ignored.
                    case 2:

                        by = lineBuffer.V();
                        cy = HeaderUtil.N(by);
                        da = HeaderUtil.q(by);
                        dg = !BufferConverter.W(cy, "Content-Length");

                        if (!dg) {
                            contentLength = int.Parse(da);
                            bytesReceived = 0;
                        } else {
                            dg = !BufferConverter.W(cy, "Proxy-Authenticate");

                            if (!dg) {
                                db = GetAuthScheme();
                                dg = da.Length <= db.Length + 1;

                                if (!dg) {
                                    proxyBuffer.A(BufferConverter.S(da, db.Length + 1));
                                }
                            } else {
                                dg = !BufferConverter.W(cy, "Transfer-Encoding");

                                if (!dg) {
                                    dg = da.Length <= 0 || !BufferConverter.W(da, "Chunked");

                                    if (!dg) {
                                        chunked = true;
                                    }
                                }
                            }
                        }

                        // A blank line ends the headers: step 6 reads a chunk size when the body
                        // is chunked, and step 3 counts a plain body.
                        dg = !@as || o.Length != 0;

                        if (!dg) {
                            firewallStep = chunked ? 6 : 3;
                        }

                        lineBuffer.E();
                        return;
                    // The chunk size line is hexadecimal, so "1a" gives a contentLength of 26.
                    case 6:
                        dg = lineBuffer.B() <= 0;

                        if (!dg) {
                            contentLength = int.Parse(lineBuffer.V(), System.Globalization.NumberStyles.HexNumber);
                            bytesReceived = 0;
                            firewallStep = 3;
                        }

                        lineBuffer.E();
                        return;
                    // Each piece adds its length plus two to bytesReceived.
                    case 3:
                        bytesReceived += o.Length + 2;
                        lineBuffer.E();
                        dg = bytesReceived < contentLength;

                        if (!dg) {
                            // In a chunked body a non-zero chunk leads back to step 6 for the next
                            // size; a zero-size chunk or a plain body that is complete sends the
                            // answer.
                            dg = !chunked || !(contentLength > 0);

                            if (!dg) {
                                firewallStep = 6;
                                return;
                            }

                            // The second token is built from the challenge kept in proxyBuffer and
                            // sent in a new CONNECT; the counters are reset so a later reply
                            // starts fresh.
                            dd = ComputeAuthorization(GetAuthScheme(), FirewallSettings.GetUser(), FirewallSettings.GetPassword(), GetRemoteHost(), proxyBuffer.V());
                            object[] di = new object[9];
                            di[0] = "CONNECT ";
                            di[1] = GetRemoteHost();
                            di[2] = ":";
                            di[3] = GetRemotePort2();
                            di[4] = " HTTP/1.0\r\nProxy-Authorization: ";
                            di[5] = GetAuthScheme();
                            di[6] = " ";
                            di[7] = dd;
                            di[8] = "\r\nProxy-Connection: Keep-Alive\r\n\r\n";
                            df = string.Concat(di);
                            engine.ApplyBytes(BufferConverter.c(df));
                            chunked = false;
                            bytesReceived = contentLength = 0;
                            firewallStep = 4;
                        }

                        return;
                    // Only a status beginning with '2' moves on; anything else closes the
                    // connection and throws 118.
                    case 4:

                        by = lineBuffer.V();
                        ch = by.IndexOf(" ");
                        ci = by.IndexOf(" ", ch + 1);
                        cj = BufferConverter.P(by, ch + 1, ci);
                        cm = BufferConverter.S(by, ci + 1);
                        dg = cj[0] == '2';

                        if (!dg) {
                            this.OpenConnection(false, false);
                            OnFirewallError(118, proxyBuffer.V());
                            cw = "Firewall error: " + cj + " " + cm;
                            throw new CertificateException(118, cw);
                        }

                        lineBuffer.E();
                        firewallStep = 5;
                        return;
                    // Step 5 falls out of the switch, so the remaining header lines are dropped
                    // until a blank line opens the tunnel.
                    case 5:
                        break;
                    default:
                        return;
                }

                lineBuffer.E();
                dg = !@as || o.Length != 0;

                if (!dg) {
                    this.OnTunnelEstablished();
                }
            }
        }
        /// <summary>
        /// Sends a SOCKS4 connect request: version 4, command 1, the port in big-endian order, four
        /// address bytes, the firewall user id and a closing zero byte.
        /// </summary>
        private void SendSocks4Request() {
            byte[] address = this.EncodeAddress(remoteHost);

            // A host that does not encode as a dotted address is replaced with the result of
            // ConnectionRegistry.I and encoded again; any exception there becomes error 118, which
            // SendSocks4aRequest watches for.
            if (!(address[0] == 1)) {
                try {
                    remoteHost = App.Security.Keys.ConnectionRegistry.I(remoteHost, this.GetUseIPv6());
                    address = this.EncodeAddress(remoteHost);
                } catch (System.Exception) {
                    throw new CertificateException(118, "Firewall error. Only resolved ip addresses are accepted.");
                }
            }

            byte[] userId = BufferConverter.c(FirewallSettings.GetUser());
            // Eight header bytes plus the user id plus one zero byte; a user id of 5 bytes gives
            // 14.
            byte[] request = new byte[userId.Length + 9];
            request[0] = 4;
            request[1] = 1;
            // Example: port 1080 gives 4 and 56, since 1080 is 4 times 256 plus 56.
            request[2] = (byte) (remotePort >> 8);
            request[3] = (byte) (remotePort & 255);
            RandomSource.T(address, 1, request, 4, 4);
            RandomSource.T(userId, 0, request, 8, userId.Length);
            request[request.Length - 1] = 0;
            engine.ApplyBytes(request);
        }
        /// <summary>
        /// A reply code of 90 opens the tunnel. Codes 91 to 93 are reported with the matching
        /// socks4Errors entry; any other code makes the lookup throw and is reported as "&lt;not
        /// known&gt;".
        /// </summary>
        private void HandleSocks4Response(byte[] reply, bool @as) {
            if (reply[1] == 90) {
                this.OnTunnelEstablished();
            } else {
                string reason;

                try {
                    reason = string.Concat((object) reply[1], (object) ": ", (object) socks4Errors[reply[1] - 90]);
                } catch (System.Exception) {
                    reason = string.Concat((object) reply[1], (object) ": <not known>");
                }

                throw new CertificateException(118, "Firewall error. " + reason + ".");
            }
        }
        /// <summary>
        /// Tries a plain SOCKS4 request first and falls back to SOCKS4a, which sends the host name,
        /// only when that attempt fails with error 118; other errors propagate.
        /// </summary>
        private void SendSocks4aRequest() {
            try {
                this.SendSocks4Request();
            } catch (CertificateException ex) {
                if (ex.T() == 118) {
                    byte[] userId = BufferConverter.c(FirewallSettings.GetUser());
                    byte[] address = this.EncodeAddress(remoteHost);
                    int addressLength = address.Length;
                    // Layout is 8 header bytes, user id, NUL, host name, NUL. EncodeAddress
                    // returns the name after a 2-byte prefix, which is why addressLength - 2 is used.
                    byte[] request = new byte[8 + userId.Length + 1 + (addressLength - 2) + 1];
                    request[0] = 4;
                    request[1] = 1;
                    request[2] = (byte) (remotePort >> 8);
                    request[3] = (byte) (remotePort & 255);
                    request[4] = 0;
                    request[5] = 0;
                    request[6] = 0;
                    request[7] = 1;
                    RandomSource.T(userId, 0, request, 8, userId.Length);
                    request[8 + userId.Length] = 0;
                    RandomSource.T(address, 2, request, 9 + userId.Length, addressLength - 2);
                    request[request.Length - 1] = 0;
                    engine.ApplyBytes(request);
                } else {
                    throw ex;
                }
            }
        }
        /// <summary>
        /// Sends the SOCKS5 greeting offering two methods: 0 (no authentication) and 2 (user name
        /// and password).
        /// </summary>
        private void SendSocks5Greeting() {
            byte[] greeting = new byte[4];
            greeting[0] = 5;
            greeting[1] = 2;
            greeting[2] = 0;
            greeting[3] = 2;
            engine.ApplyBytes(greeting);
        }
        /// <summary>
        /// Sends the SOCKS5 user name and password subnegotiation: version 1, the name length and
        /// name, then the password length and password.
        /// </summary>
        private void SendSocks5Credentials() {
            byte[] user = BufferConverter.c(FirewallSettings.GetUser());
            byte[] password = BufferConverter.c(FirewallSettings.GetPassword());
            // Three length and version bytes plus both strings; a 4-byte name and 6-byte password
            // give 13.
            byte[] request = new byte[3 + user.Length + password.Length];
            request[0] = 1;
            request[1] = (byte) user.Length;
            RandomSource.T(user, 0, request, 2, user.Length);
            request[2 + user.Length] = (byte) password.Length;
            RandomSource.T(password, 0, request, 3 + user.Length, password.Length);
            engine.ApplyBytes(request);
        }
        /// <summary>
        /// Encodes a host as a SOCKS address. One to four numeric dot-separated parts give type 1
        /// followed by four bytes. Anything else gives type 3, a length byte and the host bytes.
        /// </summary>
        private byte[] EncodeAddress(string host) {
            Tokenizer parts = new Tokenizer(host, ".");
            byte[] encoded = new byte[5];
            encoded[0] = 1;
            int position = 1;
            byte nameLength;
            bool isIPv4;

            while (parts.j()) {
                try {
                    // A fifth part, or any part after a non-numeric one, ends the numeric reading
                    // with position 6.
                    isIPv4 = position <= 4;

                    if (!isIPv4) {
                        position = 6;
                        break;
                    }

                    // Missing parts stay zero, so "1.2.3" encodes as 1, 1, 2, 3, 0.
                    encoded[position++] = (byte) int.Parse(parts.U());
                } catch (System.FormatException) {
                    // A non-numeric part sets position 6 but the loop goes on; the next part then
                    // finds position above 4 and stops.
                    position = 6;
                }
            }

            // position 1 means no numeric part was read. That case, and position 6, both fall back to the name
            // form.
            isIPv4 = position != 1 && !(position == 6);

            if (!isIPv4) {
                // Example: "srv.lan" gives 3, 7, then the seven bytes of the name.
                nameLength = (byte) host.Length;
                encoded = new byte[nameLength + 2];
                encoded[0] = 3;
                encoded[1] = nameLength;
                RandomSource.T(BufferConverter.c(host), 0, encoded, 2, nameLength);
            }

            return encoded;
        }
        /// <summary>
        /// Sends the SOCKS5 command after authentication. The engine's RetryCount is set to 5, the
        /// size of the reply part HandleSocks5AddressType reads first.
        /// </summary>
        private void SendSocks5Command() {
            // Null means the reply's address is not needed; HandleSocks5AddressType sets it only
            // in listener mode.
            socksBoundHost = null;
            engine.SetRetryCount(5);

            // Listener mode clears the local and remote endpoints, so the BIND replies can fill
            // them and HandleSocks5Address can tell the first reply from the second.
            if (firewallListener) {
                LocalHost = "";
                LocalPort = 0;
                remoteHost = "";
                remotePort = 0;
                this.SendSocks5Bind();
            } else {
                this.SendSocks5Connect();
            }
        }
        /// <summary>
        /// Sends SOCKS5 CONNECT: version 5, command 1, reserved 0, the encoded remote address and
        /// the port in big-endian order.
        /// </summary>
        private void SendSocks5Connect() {
            byte[] address = this.EncodeAddress(remoteHost);
            int addressLength = address.Length;
            byte[] request = new byte[addressLength + 5];
            request[0] = 5;
            request[1] = 1;
            request[2] = 0;
            RandomSource.T(address, 0, request, 3, addressLength);
            request[3 + addressLength] = (byte) (remotePort >> 8);
            request[4 + addressLength] = (byte) (remotePort & 255);
            engine.ApplyBytes(request);
        }
        /// <summary>
        /// Sends SOCKS5 BIND (command 2) with the address encoded from an empty host and port 0,
        /// leaving the choice of endpoint to the proxy.
        /// </summary>
        private void SendSocks5Bind() {
            byte[] address = this.EncodeAddress("");
            int addressLength = address.Length;
            byte[] request = new byte[addressLength + 5];
            request[0] = 5;
            request[1] = 2;
            request[2] = 0;
            RandomSource.T(address, 0, request, 3, addressLength);
            request[3 + addressLength] = 0;
            request[4 + addressLength] = 0;
            engine.ApplyBytes(request);
        }
        private void HandleSocks5AddressType(byte o, byte @as) {
            int by;
            string ch;

            switch (o) {
                // The first octet is kept with a trailing dot so HandleSocks5Address can add the
                // other three.
                case 1:
                    ch = string.Concat((object) (@as & 255), (object) ".");
                    by = 5;
                    break;
                // Example: a name length of 9 leaves 11 bytes to read.
                case 3:
                    ch = "";
                    by = (byte) (@as + 2);
                    break;
                // The first IPv6 byte is formatted through BufferConverter.I and followed by a
                // colon.
                case 4:
                    ch = BufferConverter.I((int) @as) + ":";
                    by = 17;
                    break;
                // An unknown address type ends the handshake with error 118.
                default:
                    throw new CertificateException(118, "Firewall error. " + BufferConverter.G(proxyStatusLine) + ".");
            }

            // Outside listener mode socksBoundHost stays null, and the address bytes read next are
            // only used to finish the handshake.
            if (firewallListener) {
                socksBoundHost = ch;
            }

            firewallStep = 4;
            engine.SetRetryCount(by);
        }
        /// <summary>
        /// Finishes a SOCKS5 reply from the remaining address and port bytes. Outside listener mode
        /// it opens the tunnel at once. In listener mode the first reply gives the bound local
        /// endpoint and waits for a second reply, which gives the connecting peer and opens the
        /// tunnel.
        /// </summary>
        private void HandleSocks5Address(byte[] o) {
            int @as, by;
            bool ci = !((object) socksBoundHost == null);

            if (!ci) {
                this.OnTunnelEstablished();
            } else {
                try {
                    // An IPv4 text ends with a dot, so the three remaining octets complete it and
                    // the port sits at bytes 3 and 4.
                    ci = !socksBoundHost.EndsWith(".");

                    if (!ci) {
                        by = 3;
                        SecureTcpClient cp = this;
                        object cj = cp.socksBoundHost;
                        object[] cm = new object[6];
                        cm[0] = cj;
                        cm[1] = o[0] & 255;
                        cm[2] = ".";
                        cm[3] = o[1] & 255;
                        cm[4] = ".";
                        cm[5] = o[2] & 255;
                        cp.socksBoundHost = string.Concat(cm);
                    } else {
                        // An empty start means a name: all bytes but the last two are the name,
                        // and the port follows it.
                        ci = !(socksBoundHost.Length == 0);

                        if (!ci) {
                            by = o.Length - 2;
                            socksBoundHost = BufferConverter.u(o, 0, by);
                        } else {
                            // Otherwise IPv6: fifteen more bytes are joined with colons, and the
                            // port sits at bytes 15 and 16.
                            for (by = 0; by < 15; by++) {
                                socksBoundHost += BufferConverter.I((int)o[by]);
                                ci = by >= 14;

                                if (!ci) {
                                    socksBoundHost += ":";
                                }
                            }
                        }
                    }

                    // The port is big-endian; bytes 1 and 187 give 443. Any index or format error
                    // becomes error 118.
                    @as = (o[by] & 255) << 8 | o[by + 1] & 255;
                } catch (System.Exception) {
                    throw new CertificateException(118, "Firewall error. " + BufferConverter.G(proxyStatusLine) + ".");
                }

                // An empty LocalHost marks the first BIND reply: its endpoint becomes the local
                // one and step 3 waits for the next reply; after that the reply fills the remote
                // endpoint.
                ci = !(LocalHost.Length == 0);

                if (!ci) {
                    LocalHost = socksBoundHost;
                    LocalPort = @as;
                    firewallStep = 3;
                } else {
                    remoteHost = socksBoundHost;
                    remotePort = @as;
                    this.OnTunnelEstablished();
                }

                socksBoundHost = null;
            }
        }
        /// <summary>
        /// Runs the SOCKS5 exchange. Step 1 reads the method choice, step 2 the authentication
        /// result, step 3 the command reply header and step 4 the address bytes; a failure at any
        /// step throws 118.
        /// </summary>
        private void HandleSocks5Response(byte[] o, bool @as) {
            string by;
            bool cj;

            switch (firewallStep) {
                case 1:

                    // Method 2 needs credentials before the command; method 0 sends the command at
                    // once.
                    cj = !(o[1] == 2);

                    if (!cj) {
                        firewallStep = 2;
                        SendSocks5Credentials();
                    } else {
                        cj = !(o[1] == 0);

                        if (!cj) {
                            firewallStep = 3;
                            SendSocks5Command();
                        } else {
                            // 255 means the proxy accepted neither method; it and any other method
                            // code throw 118, and only 255 also resets the step.
                            cj = !(o[1] == 255);

                            if (!cj) {
                                firewallStep = 0;
                                throw new CertificateException(118, "Firewall error. Authentication method not accepted by server.");
                            }

                            throw new CertificateException(118, "Firewall error. Authentication method not accepted by server.");
                        }
                    }

                    break;
                // A status of 0 from the credentials step sends the command; anything else reports
                // the user name as refused.
                case 2:

                    cj = !(o[1] == 0);

                    if (!cj) {
                        firewallStep = 3;
                        SendSocks5Command();
                    } else {
                        throw new CertificateException(118, "Firewall error. User " + FirewallSettings.GetUser() + " not accepted.");
                    }

                    break;
                case 3:

                    cj = !(o[1] == 0);

                    if (!cj) {
                        this.HandleSocks5AddressType(o[3], o[4]);
                    } else {
                        // Codes 1 to 8 are named from socks5Errors; a higher code makes the lookup
                        // throw and is reported as "Unassigned".
                        try {
                            by = string.Concat((object) o[1], (object) ": ", (object) socks5Errors[(int) o[1]]);
                        } catch (System.Exception) {
                            by = string.Concat((object) o[1], (object) ": Unassigned");
                        }

                        throw new CertificateException(118, "Firewall error." + by + ".");
                    }

                    break;
                case 4:
                    this.HandleSocks5Address(o);
                    break;
            }
        }
        /// <summary>
        /// Puts back the caller's Salt, RetryCount and AutoRetry values, which the proxy handshakes
        /// changed, before the connection is reported complete.
        /// </summary>
        private void RestoreReceiveSettings() {
            engine.SetSalt(byteFilter);
            engine.SetRetryCount(maxLineLength);
            engine.SetAutoRetry(singleLineMode);
        }
        /// <summary>
        /// Called with the outcome of the socket connect. An error is reported and finishes the
        /// attempt; success starts recording and either opens the tunnel at once or saves the
        /// engine's AutoRetry and Salt and sends the first request for the proxy type.
        /// </summary>
        internal void OnFirewallConnected(CertificateException o) {
            bool ch = o == null;

            if (!ch) {
                RaiseConnectionStatus("Remote host disconnected.", o);
                h((System.Exception) o);
                this.FinishConnection(o);
            } else {
                StartRecording();

                try {
                    // Without a proxy type there is no handshake, so the tunnel counts as open
                    // once the socket is connected.
                    ch = FirewallSettings != null && FirewallSettings.GetFirewallType() != 0;

                    if (!ch) {
                        this.OnTunnelEstablished();
                    } else {
                        // The caller's values are saved first because each proxy type changes
                        // AutoRetry, Salt or RetryCount for its own replies.
                        savedSingleLine = engine.GetAutoRetry();
                        savedByteFilter = engine.GetSalt();
                        engine.SetAutoRetry(false);

                        switch (FirewallSettings.GetFirewallType()) {
                            // HTTP CONNECT reads the reply with Salt set to
                            // CertificateComponentBase.ga.
                            case 1:
                                engine.SetSalt(App.Security.Keys.CertificateComponentBase.ga);
                                proxyBuffer.E();
                                proxyStatusLine = null;
                                SendHttpTunnelRequest();
                                break;
                            // Digest and NTLM read their replies as lines with AutoRetry on; the
                            // Digest challenge state is reset first.
                            case 8:
                                engine.SetAutoRetry(true);
                                proxyBuffer.E();
                                proxyStatusLine = null;
                                digestAuth.k();
                                this.SendDigestTunnelRequest();
                                break;
                            case 4:
                            case 5:
                                engine.SetAutoRetry(true);
                                proxyBuffer.E();
                                proxyStatusLine = null;
                                SendNtlmTunnelRequest();
                                break;
                            // SOCKS4 and SOCKS4a replies are read as fixed 8-byte blocks with an
                            // empty Salt.
                            case 2:
                                engine.SetSalt(App.Security.Keys.CertificateComponentBase.fx);
                                engine.SetRetryCount(8);
                                this.SendSocks4Request();
                                break;
                            case 6:
                                engine.SetSalt(App.Security.Keys.CertificateComponentBase.fx);
                                engine.SetRetryCount(8);
                                SendSocks4aRequest();
                                break;
                            // SOCKS5 starts at step 1 and reads the 2-byte method choice.
                            case 3:
                                firewallStep = 1;
                                engine.SetSalt(App.Security.Keys.CertificateComponentBase.fx);
                                engine.SetRetryCount(2);
                                SendSocks5Greeting();
                                break;
                        }
                    }
                } catch (CertificateException @as) {
                    h((System.Exception) @as);

                    // The state is reset here only when a caller waits in OpenConnection, whose
                    // loop then ends; the engine is closed in every case, ignoring close errors.
                    ch = !(this.connectMode == 1);

                    if (!ch) {
                        connectionState = 0;
                    }

                    try {
                        engine.ConfigureFlags(false, false);
                    } catch (CertificateException) {
                    }
                }
            }
        }
        /// <summary>
        /// Routes incoming bytes. Once an error is stored in gf, data is dropped. While connected,
        /// bytes go to a pending ReadUntil or to dataHandler, and always on to OnDataReceived.
        /// Before that, they go to the proxy handler for the type in use, or wait until the direct
        /// connection completes.
        /// </summary>
        internal void ProcessIncomingData(byte[] o, bool @as) {
            bool by;
            object ci;
            bool cp = gf == null;

            if (!cp) {
            } else {
                by = connectionState == 2;
                cp = !by;

                if (!cp) {
                    // A null RemoteResponse means ReadUntil is waiting; see ReadUntil for how the
                    // capture ends.
                    cp = !((object) RemoteResponse == null);

                    if (!cp) {
                        lineBuffer.U(o);
                        // The capture ends when @as is set or when responseLength is above 0 and
                        // lineBuffer.B() reaches it.
                        cp = !@as && (responseLength <= 0 || lineBuffer.B() < responseLength);

                        if (!cp) {
                            cp = !((object) responseEncoding == null);

                            if (!cp) RemoteResponse = lineBuffer.U(); else RemoteResponse = BufferConverter.EO(lineBuffer.N(), responseEncoding);
                            lineBuffer.E();
                            // Receiving is turned off once the response is complete, so the next
                            // bytes wait until another read turns it back on.
                            SetReceiveEnabled(false);
                        }
                    } else {
                        try {
                            cp = dataHandler == null;

                            if (!cp) {
                                dataHandler.Os(o);
                            }
                        } catch (System.Exception ch) {
                            h(ch);
                        }
                    }

                    // OnDataReceived also gets bytes captured for ReadUntil.
                    OnDataReceived(o, @as);
                } else {
                    try {
                        cp = FirewallSettings != null && FirewallSettings.GetFirewallType() != 0;

                        if (!cp) {
                            ci = engine.GetUserData();

                            // Without a proxy, data that arrives before state 2 waits in 100-step
                            // pauses on the lock object. Once connected it is processed again; the
                            // wait also ends when the engine's user data object changes or a close
                            // starts.
                            while (ci == engine.GetUserData() && !(connectionState == 3)) {
                                App.Security.Keys.ConnectionRegistry.t(base.n, 100);
                                cp = !(connectionState == 2);
                                if (!cp) {
                                    ProcessIncomingData(o, @as);
                                    break;
                                }
                            }
                        } else {
                            // Each proxy type's reply goes to the handler that matches the request
                            // OnFirewallConnected sent.
                            switch (FirewallSettings.GetFirewallType()) {
                                case 1:
                                    HandleTunnelResponse(o, @as);
                                    break;
                                case 8:
                                    HandleDigestResponse(o, @as);
                                    break;
                                case 4:
                                case 5:
                                    HandleNtlmResponse(o, @as);
                                    break;
                                case 2:
                                case 6:
                                    HandleSocks4Response(o, @as);
                                    break;
                                case 3:
                                    HandleSocks5Response(o, @as);
                                    break;
                            }
                        }
                    } catch (CertificateException cj) {
                        h((System.Exception) cj);

                        // Errors from a handler are treated as in OnFirewallConnected: stored,
                        // state reset only for a waiting caller, and the engine closed.
                        cp = !(this.connectMode == 1);

                        if (!cp) {
                            connectionState = 0;
                        }

                        try {
                            engine.ConfigureFlags(false, false);
                        } catch (CertificateException) {
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles a failed or ended socket. A connect in progress finishes with the stored error,
        /// or with 32000 "Could not establish connection." when none is stored. An open or closing
        /// connection finishes as a disconnect, and the firewall settings are marked not connected.
        /// </summary>
        internal void HandleConnectFailure(CertificateException o) {
            bool @as = o == null;
            if (!@as) {
                h((System.Exception) o);
            }

            StopRecording();
            SslState = 0;
            @as = !(connectionState == 1);

            if (!@as) {
                this.FinishConnection(gf == null ? new CertificateException(32000, "Could not establish connection.") : gf);
            } else {
                @as = connectionState == 0;

                if (!@as) {
                    this.FinishDisconnect(gf);
                }
            }

            @as = FirewallSettings == null;

            if (!@as) {
                FirewallSettings.SetConnected(false);
            }
        }
        /// <summary>
        /// Acts only while connected, passing o on to N.
        /// </summary>
        internal void HandleDisconnect(CertificateException o) {
            if (connectionState == 2) {
                N(o);
            }
        }
        /// <summary>
        /// Raises OnConnected when connected, or in SSL mode 1 only once SslState has reached 3.
        /// </summary>
        internal void TryCompleteSsl() {
            bool o = connectionState == 2;
            bool @as = !(ResolvedSslMode == 1);

            if (!@as) {
                o = SslState == 3;
            }

            @as = !o;

            if (!@as) {
                this.OnConnected();
            }
        }
        /// <summary>
        /// Builds a SecureChannel or a TlsStream, configures it from the SSL fields and attaches it
        /// to the engine. With o above 0 it waits up to o seconds for the handshake, and throws
        /// when the connection drops meanwhile. The lock is held throughout, and negotiating is set
        /// so OpenConnection keeps waiting.
        /// </summary>
        private bool StartSsl(int o) {
            IConnectionSink @as;
            long by;
            int ch;
            SecureChannel ci;
            TlsStream cj;
            object cp;
            System.Threading.Monitor.Enter(cp = base.n);

            try {
                try {
                    negotiating = true;
                    @as = null;
                    // IsSslSupported decides the channel kind; only TlsStream receives the TLS 1.2
                    // signature algorithm list.
                    bool cw = this.IsSslSupported();

                    if (!cw) {
                        @as = new SecureChannel(sslClientMode, useDefaultCredentials, GetRemotePort(), this.GetRemoteAddress(), GetFlags(), reuseSslSession, CertChainFlags, includeCertChain);
                    } else {
                        @as = new TlsStream(sslClientMode, GetFlags());
                        ((TlsStream) (object) @as).SetSignatureAlgorithms(this.signatureAlgorithms);
                    }

                    // This client receives the channel's events, and the last session object is
                    // handed over through SetState so a session can be reused.
                    @as.SetEventSink((ISslServerEvents) this);
                    @as.SetProxy(SslCertificate);
                    @as.SetFlag(this.GetReuse());
                    @as.SetState(sslSessionState);
                    @as.SetOptions(certificateSelector);
                    @as.SetLimit(SslEnabledProtocols);
                    // A client-side channel is labelled with the remote host, a server-side one
                    // with the local host name.
                    @as.SetLabel(sslClientMode ? GetRemoteHost() : this.GetLocalHost());
                    @as.SetOpen(reuseSslSession);
                    @as.SetTagFlag(includeCertChain);
                    @as.SetName(SslAlgorithmList);
                    @as.ResetWith(sslRenegotiation);
                    engine.AttachConnection(@as);

                    // With o of 0 or less the channel is attached and StartSsl returns at once
                    // without waiting.
                    cw = o <= 0;

                    if (!cw) {
                        by = RandomSource.d() + o * 1000;
                        ch = connectionState;

                        // The deadline is RandomSource.d() plus o times 1000, and each wait passes
                        // what remains; o of 20 adds 20000. The loop ends when SslState reaches 3
                        // or connectionState changes.
                        while (SslState != 3 && connectionState == ch) {
                            WaitForMilliseconds((int) (by - RandomSource.d()));
                        }

                        // A drop to state 0 throws the channel's own error when it has one,
                        // otherwise 32000 with a message about SSL negotiation.
                        cw = !(connectionState == 0);

                        if (!cw) {
                            cw = this.IsSslSupported();

                            if (!cw) {
                                ci = (SecureChannel) (object) @as;

                                cw = ((CertificateComponentBase) ci).G() == null;

                                if (!cw) throw ((CertificateComponentBase) ci).G();
                            } else {
                                cj = (TlsStream) (object) @as;

                                cw = cj.lastError == null;

                                if (!cw) throw cj.lastError;
                            }

                            throw new CertificateException(32000, "Remote host disconnected during SSL negotiation.");
                        }
                    }

                    return true;
                } finally {
                    negotiating = false;
                }
            } finally {
                System.Threading.Monitor.Exit(cp);
            }
        }
        /// <summary>
        /// Reports the firewall step as complete only when a proxy was used, then the remote
        /// connection, and goes on to CompleteConnection.
        /// </summary>
        private void OnTunnelEstablished() {
            if (!(FirewallSettings == null ? true : FirewallSettings.GetFirewallType() == 0)) {
                RaiseConnectionStatus("Firewall connection complete.", (CertificateException) null);
            }

            RaiseConnectionStatus("Remote host connection complete.", (CertificateException) null);
            this.CompleteConnection();
        }
        /// <summary>
        /// Finishes a connection whose tunnel is open. Mode 3 uses no SSL, and mode 1 starts SSL at
        /// once. Mode 2 depends on SslState: 0 needs no SSL, 1 defers it, and 2 starts it. The wait
        /// passes base.Counter when StartTime is set, otherwise 20.
        /// </summary>
        private void CompleteConnection() {
            try {
                engine.SetAbortOnClose(false);
                bool o = true;
                int ch = ResolvedSslMode;

                switch (ch) {
                    case 3:
                        break;
                    case 1:
                        o = StartSsl(base.StartTime != 0L ? base.Counter : 20);
                        break;
                    case 2:
                        ch = SslState;
                        switch (ch) {
                            case 0:
                                break;
                            // SSL is deferred: SslState becomes 2, the Salt becomes
                            // CertificateComponentBase.gb and receiving resumes, and the method
                            // returns without finishing the connection. A later pass with SslState
                            // 2 then starts SSL.
                            case 1:
                                SslState = 2;
                                engine.SetSalt(App.Security.Keys.CertificateComponentBase.gb);
                                engine.SetAbortOnClose(true);
                                return;
                            case 2:
                                o = StartSsl(base.StartTime != 0L ? base.Counter : 20);
                                break;
                        }

                        break;
                }

                // StartSsl returns true or throws, so reaching here means the connection is
                // finished: receive settings are restored, state becomes 2 and receiving follows
                // receiveEnabled.
                if (o) {
                    RestoreReceiveSettings();
                    this.FinishConnection(null);
                    engine.SetAbortOnClose(receiveEnabled);
                    App.Security.Keys.ConnectionRegistry.P(base.n);
                }
            } catch (System.Exception @as) {
                h(@as);
                this.FinishConnection(((CertificateComponentBase) this).G());
                try {
                    engine.ConfigureFlags(false, false);
                } catch (CertificateException) {
                }
            }
        }
        /// <summary>
        /// Calls ConnectionRegistry.P on the lock object, then keeps pausing in steps of 20 until
        /// eventQueue.P() returns true or an error is stored in gf.
        /// </summary>
        internal void WaitForPendingEvents() {
            App.Security.Keys.ConnectionRegistry.P(base.n);

            while (gf == null && !eventQueue.P()) {
                App.Security.Keys.ConnectionRegistry.t(base.n, 20);
            }
        }
        /// <summary>
        /// Closes under the lock, ignoring close errors, and then raises the interrupted error.
        /// </summary>
        public override void Interrupt() {
            object @as;
            System.Threading.Monitor.Enter(@as = base.n);

            try {
                try {
                    this.OpenConnection(false, false);
                } catch (CertificateException) {
                }
                RaiseInterruptedError();
            } finally {
                System.Threading.Monitor.Exit(@as);
            }
        }
        internal void RaiseSslStatus(string o) {
            FireSSLStatus(o);
        }
        /// <summary>
        /// Raised directly on OwnerThread or when none is set; from any other thread the status is
        /// queued and the caller waits for the owner to handle it.
        /// </summary>
        public virtual void FireSSLStatus(string o) {
            bool @as = base.OwnerThread == null || (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;

            if (!@as) {
                eventQueue.A(o);
                WaitForPendingEvents();
            } else {
                @as = sslEvents == null;

                if (!@as) {
                    sslEvents.FireSSLStatus(o);
                }
            }
        }
        internal void RaiseSslServerAuthentication(byte[] o, string @as, string by, string ch, bool[] ci) {
            FireSSLServerAuthentication(o, @as, by, ch, ci);
        }
        /// <summary>
        /// Decides whether to accept the server certificate in o by setting ci[0]. Off the owner
        /// thread the check is queued and waited for. AcceptAnyServerCert accepts at once;
        /// otherwise the client certificate and then ServerCertificate are compared in turn. The
        /// certificate is recorded and the event passed on to sslEvents.
        /// </summary>
        public virtual void FireSSLServerAuthentication(byte[] o, string @as, string by, string ch, bool[] ci) {
            bool cy;
            if (base.OwnerThread != null) {
                cy = (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;
            } else {
                cy = true;
            }
            CertificateHandle cj, cm;
            byte[] cp;
            bool cw = cy;

            if (!cw) {
                eventQueue.m(o, @as, by, ch, ci);
                WaitForPendingEvents();
            } else {
                // A stored certificate takes part only while ci[0] is still false and its IF()
                // bytes are non-empty.
                cj = GetClientCertificate();
                cm = new CertificateHandle(o);
                cw = !acceptAnyServerCert;

                if (!cw) {
                    ci[0] = true;
                } else {
                    cw = cj == null;

                    if (!cw) {
                        cp = cj.IF();
                        bool da;
                        if (!ci[0]) {
                            da = cp.Length <= 0;
                        } else {
                            da = true;
                        }
                        cw = da;

                        if (!cw) {
                            // A stored "*" accepts any certificate; otherwise ci[0] takes
                            // BufferConverter.R's result for the stored IF() bytes and those of
                            // the presented certificate.
                            cw = !BufferConverter.q(cp, wildcardBytes);

                            if (!cw) {
                                ci[0] = true;
                            } else {
                                ci[0] = BufferConverter.R(cp, cm.IF());
                            }
                        }
                    }
                }

                bool db;
                // ServerCertificate is tried only when the earlier checks left ci[0] false, so it
                // can accept but never undo an acceptance.
                if (!ci[0]) {
                    db = ServerCertificate == null;
                } else {
                    db = true;
                }
                cw = db;

                if (!cw) {
                    cp = ServerCertificate.IF();
                    cw = cp.Length <= 0;

                    if (!cw) {
                        cw = !BufferConverter.q(cp, wildcardBytes);

                        if (!cw) {
                            ci[0] = true;
                        } else {
                            ci[0] = BufferConverter.R(cp, cm.IF());
                        }
                    }
                }

                // The certificate is recorded whatever the decision, and the event receiver can
                // still change ci[0] after the built-in checks.
                lastServerCertificate = cm;
                cw = sslEvents == null;

                if (!cw) {
                    sslEvents.FireSSLServerAuthentication(o, @as, by, ch, ci);
                }
            }
        }
        /// <summary>
        /// Ends an SSL handshake on the owner thread, queueing the call from any other thread.
        /// Success reports it and records the session object; failure reports it and closes the
        /// connection, ignoring close errors. SslState always ends at 3.
        /// </summary>
        internal void OnSslHandshakeDone(CertificateException o) {
            object @as;
            bool ch = base.OwnerThread == null || (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;

            if (!ch) {
                eventQueue.k(o);
                WaitForPendingEvents();
            } else {
                ch = !(o == null);

                if (!ch) {
                    RaiseConnectionStatus("SSL handshake complete.", gf);
                    ch = engine.GetConnection() == null;

                    if (!ch) {
                        @as = engine.GetConnection().GetTag();

                        // A tag that is null or equal to the current session object changes
                        // nothing.
                        ch = @as == null || @as.Equals(sslSessionState);

                        // When the tag differs, the old previousSessionState is disposed and
                        // replaced by the new tag, which then also becomes sslSessionState.
                        if (!ch) {
                            ch = !(previousSessionState is System.IDisposable);

                            if (!ch) {
                                ((System.IDisposable) previousSessionState).Dispose();
                            }

                            previousSessionState = @as;
                        }

                        sslSessionState = @as;
                    }
                } else {
                    h((System.Exception) o);
                    RaiseConnectionStatus("SSL connection broken.", gf);

                    try {
                        this.OpenConnection(false, false);
                    } catch (CertificateException) {
                    }
                }

                // FinishConnection runs when already connected or when the handshake failed; a
                // success while not yet connected is left for CompleteConnection.
                ch = connectionState != 2 && o == null;

                if (!ch) {
                    this.FinishConnection(o);
                }

                SslState = 3;
            }
        }
        /// <summary>
        /// Reports the handshake result and then shuts the channel down.
        /// </summary>
        internal void SslHandshakeComplete(CertificateException o, object @as, object by) {
            if (o != null) {
                h((System.Exception) o);
                RaiseConnectionStatus("SSL connection broken.", gf);
            } else {
                RaiseConnectionStatus("SSL handshake complete.", gf);
            }

            this.ShutdownChannel(o, @as, by, true);
        }
        /// <summary>
        /// Runs two rounds that reset the engine with the connection pinned while no error is
        /// stored in gf, or close the connection otherwise, ignoring close errors. It then finishes
        /// the connection as OnSslHandshakeDone does and sets SslState to 3.
        /// </summary>
        internal void ShutdownChannel(CertificateException o, object @as, object by, bool ch) {
            CertificateException ci;
            bool cj = !(gf == null);

            if (!cj) {
                engine.SetPinned(true);
                engine.Reset();
            } else {
                try {
                    this.OpenConnection(false, false);
                } catch (CertificateException cm) {
                    ci = cm;
                }
            }

            cj = !(gf == null);

            if (!cj) {
                engine.SetPinned(true);
                engine.Reset();
            } else {
                try {
                    this.OpenConnection(false, false);
                } catch (CertificateException cp) {
                    ci = cp;
                }
            }

            // Same rule as in OnSslHandshakeDone: finish when connected or when o carries an
            // error.
            cj = connectionState != 2 && o == null;

            if (!cj) {
                this.FinishConnection(o);
            }

            SslState = 3;
        }
        public void RaiseConnectionStatus(string o, CertificateException @as) {
            bool by = !(fireStatusFromMainThread && base.OwnerThread != null) || (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;

            if (!by) {
                eventQueue.j(o, @as);
                WaitForPendingEvents();
            } else {
                by = !(@as == null);

                if (!by) {
                    OnStatusMessage(o, 0, "OK", "");
                } else {
                    OnStatusMessage(o, @as.T(), @as.R(), "");
                }
            }
        }
        /// <summary>
        /// Records the outcome of a connect attempt on the owner thread, queueing the call from
        /// other threads. Null means success and state 2; an error means state 0. The firewall
        /// settings' connected mark follows, and OnError gets the code.
        /// </summary>
        public void FinishConnection(CertificateException o) {
            bool @as = base.OwnerThread == null || (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;

            if (!@as) {
                eventQueue.w(o);
                WaitForPendingEvents();
            } else {
                connectionState = o == null ? 2 : 0;

                @as = FirewallSettings == null;

                if (!@as) {
                    FirewallSettings.SetConnected(connectionState == 2);
                }

                @as = o == null;

                if (!@as) {
                    this.OnError(o.T(), o.R());
                } else {
                    this.OnError(0, "OK");

                    // OnConnected is raised here only when a proxy was used; a direct connection
                    // relies on other calls such as TryCompleteSsl.
                    @as = FirewallSettings == null || FirewallSettings.GetFirewallType() == 0;

                    if (!@as) {
                        this.OnConnected();
                    }
                }
            }
        }
        /// <summary>
        /// Records a disconnect on the owner thread, queueing the call from other threads: state
        /// and SslState return to 0, the firewall is marked not connected, and status and
        /// OnDisconnected are raised with the code of o, or 0 and "OK" when o is null.
        /// </summary>
        public void FinishDisconnect(CertificateException o) {
            bool @as = base.OwnerThread == null || (object) App.Security.Keys.ConnectionRegistry.c() == (object) base.OwnerThread;

            if (!@as) {
                eventQueue.X(o);
                WaitForPendingEvents();
            } else {
                SslState = 0;
                connectionState = 0;

                @as = FirewallSettings == null;

                if (!@as) {
                    FirewallSettings.SetConnected(false);
                }

                RaiseConnectionStatus("Remote host disconnected.", o);

                @as = o == null;

                if (!@as) {
                    OnDisconnected(o.T(), o.R());
                } else {
                    OnDisconnected(0, "OK");
                }
            }
        }
        /// <summary>
        /// Reports the code and message to the data sink when one is set; FinishConnection passes 0
        /// and "OK" on success.
        /// </summary>
        public virtual void OnError(int o, string @as) {
            if (dataSink != null) {
                dataSink.ReportCode(o, @as);
            }
        }
        /// <summary>
        /// Passes the message, code and code text to the data sink's ReportDetail; the fourth
        /// argument is not passed on.
        /// </summary>
        public virtual void OnStatusMessage(string o, int @as, string by, string ch) {
            if (dataSink != null) {
                dataSink.ReportDetail(o, @as, by);
            }
        }
        /// <summary>
        /// Passes every received piece and its flag to the data sink, including bytes captured for
        /// ReadUntil.
        /// </summary>
        public virtual void OnDataReceived(byte[] o, bool @as) {
            if (dataSink != null) {
                dataSink.SubmitChunk(o, @as);
            }
        }
        public virtual void OnReceiveProgress(int o, byte[] @as) {
        }
        /// <summary>
        /// Passes proxy handshake failures to the data sink as a notice before the handler throws.
        /// </summary>
        public override void OnFirewallError(int o, string @as) {
            if (dataSink != null) dataSink.ReportNotice(o, @as);
        }
        /// <summary>
        /// Calls Flush on the data sink when one is set.
        /// </summary>
        public virtual void OnConnected() {
            if (dataSink != null) {
                dataSink.Flush();
            }
        }
        /// <summary>
        /// Passes the disconnect code and message to the data sink as a warning.
        /// </summary>
        public virtual void OnDisconnected(int o, string @as) {
            if (dataSink != null) {
                dataSink.ReportWarning(o, @as);
            }
        }
        /// <summary>
        /// Fills the SOCKS message tables and the "*" wildcard bytes once, before any instance is
        /// created.
        /// </summary>
        static SecureTcpClient() {
            // Nine entries cover SOCKS5 reply codes 0 to 8, with 0 blank since it means success.
            string[] o = new string[9];
            o[0] = "";
            o[1] = "General SOCKS server failure.";
            o[2] = "Connection not allowed by ruleset.";
            o[3] = "Network unreachable.";
            o[4] = "Host unreachable.";
            o[5] = "Connection refused.";
            o[6] = "TTL expired.";
            o[7] = "Command not supported.";
            o[8] = "Address type not supported.";
            socks5Errors = o;
            // Four entries cover SOCKS4 codes 90 to 93 at index code minus 90.
            o = new string[4];
            o[0] = "";
            o[1] = "Request rejected or failed.";
            o[2] = "Request rejected because SOCKS server cannot connect to identd on the client.";
            o[3] = "Request rejected because the client program and identd report different user-ids.";
            socks4Errors = o;
            // The wildcard is compared as bytes against a certificate's IF() bytes in
            // FireSSLServerAuthentication.
            wildcardBytes = BufferConverter.c("*");
        }
    }
}
