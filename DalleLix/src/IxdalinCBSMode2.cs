using nsoftware.IPWorksWS;
using System;
using System.Threading;


namespace DalleLix
{
    /// <summary>
    /// WebSocket transport for panel messages. Each incoming message is held until Receive hands it
    /// out once, and the remote address and port play no part.
    /// </summary>
    class IxdalinCBSMode2 : IConnectProtocol
    {
        AutoResetEvent resetEventReceive = new AutoResetEvent(false);


        internal delegate void BubbleUpEvent(string message);
        public delegate void ReceiveEvent(string ip);
        /// <summary>
        /// This event is triggered when the data is received
        /// </summary>
        public event ReceiveEvent OnReceive;


        /// <summary>
        /// This event is triggered with status messages
        /// </summary>
        internal event BubbleUpEvent BubbleUP;
        public string WSUrl { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ProxyUrl { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }

        public bool UseProxy { get; set; }

        public bool UseDefaultProxyCredentials { get; set; }

        private byte[] m_receivedBytes;

        private Wsclient _wsClient;
        /// <summary>
        /// Receive waits at most this many seconds for incoming data.
        /// </summary>
        private const int iMaxTimeout = 10;  //10 seconds
        public int RemotePort
        {
            get
            {
                // A WebSocket link has no separate remote port, so this is always 0.
                return 0;
            }
        }
        /// <summary>
        /// This is static, so the setting is shared by every instance.
        /// </summary>
        private static bool m_bEnableMode2Format3;
        public static bool EnableMode2Format3
        {
            get { return m_bEnableMode2Format3; }
            set { m_bEnableMode2Format3 = value; }
        }

        /// <summary>
        /// Opens the WS connection
        /// </summary>
        public void Open(ref string port, ref int timeOut)
        {
            _wsClient = new Wsclient();
            _wsClient.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
            _wsClient.OnConnected += new Wsclient.OnConnectedHandler(WsClientOnConnected);
            _wsClient.OnDataIn += new Wsclient.OnDataInHandler(WsClientOnDataIn);
            _wsClient.OnError += new Wsclient.OnErrorHandler(WsClientOnError);
            _wsClient.OnConnectionStatus += new Wsclient.OnConnectionStatusHandler(WsClientOnConnectionStatus);
            _wsClient.OnSSLServerAuthentication += new Wsclient.OnSSLServerAuthenticationHandler(WsClientOnSslServerAuthentication);
            // Binary format makes incoming frames arrive as raw bytes in TextB, which
            // WsClientOnDataIn stores unchanged.
            _wsClient.DataFormat = WsclientDataFormats.dfBinary;
            _wsClient.Timeout = 60;

            if (UseProxy)
            {
                nsoftware.IPWorksWS.Proxy prox = new nsoftware.IPWorksWS.Proxy();
                prox.Server = ProxyUrl;
                prox.Port = ProxyPort;
                // Default credentials switch the client to NTLM and leave the proxy user and
                // password unset. Otherwise the proxy uses basic authentication with the
                // configured user and password.
                if (UseDefaultProxyCredentials)
                {
                    _wsClient.AuthScheme = WsclientAuthSchemes.authNtlm;
                }
                else
                {
                    prox.AuthScheme = ProxyAuthSchemes.authBasic;
                    prox.User = ProxyUserName;
                    prox.Password = ProxyPassword;
                }
                _wsClient.Proxy = prox;
            }
            // A failed connect is reported through BubbleUP only and is not rethrown, so callers
            // must check Connected afterwards.
            try
            {
                BubbleUpStatus(string.Format("WS Open({0})", WSUrl));
                _wsClient.Connect(WSUrl);
            }
            catch (nsoftware.IPWorksWS.IPWorksWSException)
            {
                BubbleUpStatus("failed to connect to: " + WSUrl);
            }
        }

        /// <summary>
        /// Closes the WS connection thats already open.
        /// </summary>
        public void Close()
        {
            _wsClient.Disconnect();
        }
        /// <summary>
        /// This method is used to send the data over the WS connection.
        /// The connection is opened first if it is not connected.
        /// </summary>
        /// <param name="data">Data to be written to the WS connection.
        /// This doesnt need any headers to be formed. A simple byte array
        /// is good enough to be sent.
        /// </param>
        /// <param name="ip">Not used by the WS connection.
        /// </param>
        /// <param name="port">Passed on when the connection is opened.
        /// </param>
        /// <param name="ipVersion">The IP version</param>
        /// <returns>Always returns 0.</returns>
        public int Send(ref object data, ref string ip, ref string port, Network.IPVersion ipVersion)
        {
            byte[] sendData = (byte[])data;
            if (_wsClient == null || !_wsClient.Connected)
            {
                int timeout = (int)(1000.0 * 3.0);
                Open(ref port, ref timeout);
            }
            // This is checked again because Open may have failed. In that case nothing is sent and
            // 0 is still returned.
            if (_wsClient != null && _wsClient.Connected)
            {
                _wsClient.Send((byte[])data);
            }
            return 0;
        }

        /// <summary>
        /// Receives  the data coming on to the previously open WS connection.
        /// Returns the bytes of data that were receuved.
        /// </summary>
        /// <param name="data">The data ,meaning the byte array contaning the 
        /// bytes of data that were received.
        /// </param>
        /// <param name="ip">Not used by the WS connection.
        /// </param>
        /// <returns>
        /// Returns the number of bytes of data received. Data in bytes 
        /// is populated through the byte array reference passed as a parameter.
        /// </returns>
        public int Receive(ref object data, ref string ip)
        {
            try
            {
                // This returns after a signal from WsClientOnDataIn or after iMaxTimeout seconds.
                // Either way, whatever is buffered is handed out.
                resetEventReceive.WaitOne(TimeSpan.FromSeconds(iMaxTimeout));
            }
            catch { }
            int receivedBytes = 0;
            data = m_receivedBytes;
            // The buffer is cleared so each message is returned only once. When nothing arrived,
            // data is null and 0 is returned.
            if (m_receivedBytes != null)
            {
                receivedBytes = m_receivedBytes.Length;
                m_receivedBytes = null;
            }
            return receivedBytes;
        }


        private void WsClientOnSslServerAuthentication(object sender, WsclientSSLServerAuthenticationEventArgs e)
        {
            // When connect with HTTPS, IPWorks will automatically accept the server certificate if a CA certificate is found in the local certificate store.
            BubbleUpStatus(string.Format("Certificate:\n- Issuer: {0}\n- Subject: {1}", e.CertIssuer, e.CertSubject));
        }

        private void WsClientOnConnectionStatus(Object sender, WsclientConnectionStatusEventArgs wsclientConnectionStatusEventArgs)
        {
            BubbleUpStatus("OnConnectionStatus: " + wsclientConnectionStatusEventArgs.Description);
        }

        private void WsClientOnError(Object sender, WsclientErrorEventArgs wsclientErrorEventArgs)
        {
            BubbleUpStatus("OnError: " + wsclientErrorEventArgs.Description);
        }

        private void WsClientOnDataIn(Object sender, WsclientDataInEventArgs wsclientDataInEventArgs)
        {
            BubbleUpStatus("OnDataIn: " + BitConverter.ToString(wsclientDataInEventArgs.TextB));
            // Empty frames are ignored and do not replace an unread message. A non-empty message
            // replaces one not yet read.
            if (wsclientDataInEventArgs.TextB != null && wsclientDataInEventArgs.TextB.Length > 0)
            {
                m_receivedBytes = wsclientDataInEventArgs.TextB;
                BubbleUpStatus("WS Received " + wsclientDataInEventArgs.TextB.Length.ToString());
                if (OnReceive != null)
                {
                    // The event is signalled before OnReceive so a thread waiting in Receive is
                    // released. The signal is only given when OnReceive has a handler.
                    resetEventReceive.Set();
                    OnReceive(string.Empty);
                }
            }
        }

        private void WsClientOnConnected(object sender, WsclientConnectedEventArgs wsclientConnectedEventArgs)
        {
            BubbleUpStatus("OnConnected: " + wsclientConnectedEventArgs.Description);
        }

        internal void BubbleUpStatus(string message)
        {
            // Status messages are dropped when nothing listens.
            if (BubbleUP != null)
            {
                BubbleUP(message);
            }
        }
    }
}
