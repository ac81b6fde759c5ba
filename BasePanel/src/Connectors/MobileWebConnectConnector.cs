/*
 * Connects to a cellular device through a MobileWebConnectClient. ConnectAsync checks each
 * required setting and builds a credential client and the connection client. It then applies
 * optional proxy settings and authorization and connects with ReceiveData as the message handler.
 * Sending records the command and clears the last reply under a lock. ReceiveData stores each
 * reply under the same lock and signals OnReceive, and ReceivePacket hands back whatever reply is
 * stored.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using BasePanel.Utils;
using CommonPlatformClient;

namespace BasePanel.Connectors
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class MobileWebConnectConnector : BaseCloudConnector
    {
        /// <summary>
        /// Guards the last command, last reply and received flag, which SendPacketAsync and the
        /// ReceiveData callback both write.
        /// </summary>
        private readonly object _commandLock = new object();

        private MobileWebConnectClient _mobileWebConnectClient;

        private byte[] _lastCommand;
        private byte[] _lastResponse;
        private bool _lastResponseReceived;
        private bool disposed;

        public string OauthUrl { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string ResourceUrlBase { get; set; }
        public string GraphUrl { get; set; }
        public string CustomerToken { get; set; }
        public string Meid { get; set; }
        public string Port { get; set; }
        /// <summary>
        /// -1 marks the value as unset; ConnectAsync rejects any negative value, so 0 is the
        /// smallest count accepted.
        /// </summary>
        public int StartupRetryCount { get; set; } = -1;
        public bool AutoReconnect { get; set; }

        public MobileWebConnectConnector()
        {
            KeepAlive = false;
        }

        /// <summary>
        /// Missing settings throw InvalidOperationException before any client is created. Errors
        /// from the client's connect are logged, and Connected is set true only when that connect
        /// completes.
        /// </summary>
        public override async Task<bool> ConnectAsync()
        {
            // Make sure all settings are not null or empty
            if (string.IsNullOrEmpty(OauthUrl))
            {
                throw new InvalidOperationException("OauthUrl must be set before connecting");
            }

            if (string.IsNullOrEmpty(ClientId))
            {
                throw new InvalidOperationException("ClientId must be set before connecting");
            }

            if (string.IsNullOrEmpty(ClientSecret))
            {
                throw new InvalidOperationException("ClientSecret must be set before connecting");
            }

            if (string.IsNullOrEmpty(ResourceUrlBase))
            {
                throw new InvalidOperationException("ResourceUrlBase must be set before connecting");
            }

            if (string.IsNullOrEmpty(GraphUrl))
            {
                throw new InvalidOperationException("GraphUrl must be set before connecting");
            }

            if (string.IsNullOrEmpty(CustomerToken))
            {
                throw new InvalidOperationException("CustomerToken must be set before connecting");
            }

            if (string.IsNullOrEmpty(Meid))
            {
                throw new InvalidOperationException("Meid must be set before connecting");
            }

            if (string.IsNullOrEmpty(Port))
            {
                throw new InvalidOperationException("Port must be set before connecting");
            }

            if (StartupRetryCount < 0)
            {
                throw new InvalidOperationException("StartupRetryCount must be set before connecting");
            }

            //Set up the credential client
            var credentialClient = new CredentialClient(Logger);
            // The credential client is set up with ResourceUrlBase, while the connection client
            // below receives GraphUrl, CustomerToken and Meid instead.
            credentialClient.ConfigureAuthorization(OauthUrl, ClientId, ClientSecret, ResourceUrlBase);

            // Initialize _mobileWebConnectClient
            _mobileWebConnectClient = new MobileWebConnectClient(Logger, credentialClient);


            if (UseProxy)
            {
                // Only checked under UseProxy; a ProxyPort that is not an integer throws. Without
                // default credentials, user, password and domain are passed too.
                if (!int.TryParse(ProxyPort, out var intProxyPort))
                {
                    throw new InvalidOperationException("ProxyPort must be set before connecting");
                }

                if (UseDefaultCredentials)
                {
                    _mobileWebConnectClient.ConfigureProxy(ProxyURL, intProxyPort);
                }
                else
                {
                    _mobileWebConnectClient.ConfigureProxy(ProxyURL, intProxyPort, ProxyUser, ProxyPassword, ProxyDomain);
                }
            }

            // Configure _mobileWebConnectClient
            _mobileWebConnectClient.ConfigureAuthorization(OauthUrl, ClientId, ClientSecret, GraphUrl, CustomerToken, Meid);

            try
            {
                Logger.Info("Connecting to cellular device: {Meid} at port: {Port} using a proxy: {UseProxy}", Meid, Port, UseProxy);

                await _mobileWebConnectClient.ConnectAsync(ReceiveData, AutoReconnect, StartupRetryCount, Port);
                Connected = true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error connecting: {Message}", ex.Message);
            }

            return Connected;
        }

        public override bool Disconnect()
        {
            // Blocks until the async disconnect completes, and skips the call when no client was
            // created. It always reports true and raises PANEL_OFFLINE.
            _mobileWebConnectClient?.DisconnectAsync().GetAwaiter().GetResult();

            Connected = false;

            Logger.Info("Panel disconnected"); 
            RaiseStatusChangeEvent("Panel disconnected",PanelStatusType.PANEL_OFFLINE);
            return true;
        }

        protected override async Task SendPacketAsync(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            Logger.Debug("Sending Packet");

            lock (_commandLock)
            {
                _lastCommand = data;
                // Reset the last response received when you send a new command
                _lastResponse = null;
                _lastResponseReceived = false;
            }

            await _mobileWebConnectClient.SendAsync(data);
        }

        /// <summary>
        /// Returns the stored reply's length and hands the array out by reference. When no reply
        /// has arrived since the last send, data is untouched and 0 is returned.
        /// </summary>
        protected override int ReceivePacket([In, Out] ref object data)
        {
            var returnValue = 0;

            lock (_commandLock)
            {
                if (_lastResponse != null)
                {
                    returnValue = _lastResponse.Length;
                    data = _lastResponse;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Called by the client for each incoming message. It replaces any earlier stored reply
        /// before signalling the base class, so readers see only the newest one.
        /// </summary>
        private void ReceiveData(byte[] data)
        {
            Logger.Debug("Received data");

            lock (_commandLock)
            {
                _lastResponse = data;
                _lastResponseReceived = true;
            }

            OnReceive();
        }

        #region IDisposable Support

        // ReSharper disable once UnusedMember.Global
        ~MobileWebConnectConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// The client is disposed only on the Dispose() path, and the disposed flag makes later
        /// calls do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _mobileWebConnectClient?.Dispose();
                }

                disposed = true;
                base.Dispose(disposing);
            }
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
