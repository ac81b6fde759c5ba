/*
 * Connects to a device through a SignalR hub over WebSockets and exposes it through
 * IConnectProtocol. Open reads a bearer token from a shared memory-mapped file, builds the hub URL
 * from WSUrl and CellPort, starts the connection and then polls the status codes the hub pushes
 * until the device reports WC101. Bytes pushed by the hub are held in one buffer, announced
 * through OnReceive and handed out once by Receive. Send and Close block on SendAsync and
 * DisconnectAsync, and DisconnectAsync resets the connection, the device flag and the status pair
 * that the hub callbacks and the polling loop share.
 */
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Net;
using System.IO.MemoryMappedFiles;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.IO.Ports;
namespace DalleLix
{
     internal class IxdalinWCS : IConnectProtocol
    {
        #region Public Properties


        /// <summary>
        /// Base hub URL; Open copies it into SignalRurl and ConnectAsync appends the query string
        /// to it.
        /// </summary>
        public string WSUrl { get; set; }

        public string ProxyUrl { get; set; }

        public int ProxyPort { get; set; }

        public string ProxyPassword { get; set; }

        public string ProxyUserName { get; set; }

        public bool UseProxy { get; set; }

        public string ProxyDomain { get; set; }

        /// <summary>
        /// When true the hub proxy uses the process's default credentials, and the user name,
        /// password and domain are not applied to it.
        /// </summary>
        public bool UseDefaultProxyCredentials { get; set; }

        #region Port properties

        /// <summary>
        /// Copied into SignalRPort by Open and sent to the hub as the port query parameter.
        /// </summary>
        public int CellPort { get; set; }

        public int RemotePort
        {
            get { return 0; }
        }

        #endregion

        #endregion


        #region Private

        /// <summary>
        /// Null until ConnectAsync builds it and again after DisconnectAsync; SendAsync refuses to
        /// send while it is null or not Connected.
        /// </summary>
        HubConnection _hubConnection;
        bool _autoReconnect;
        int _retryCount;
        /// <summary>
        /// Starts at 7700, but Open overwrites it with CellPort before each connection.
        /// </summary>
        private int SignalRPort = 7700;
        private string SignalRurl = "";
        private string SignalRToken = "";
        /// <summary>
        /// Latest status code pushed by the hub, null until one arrives and again after
        /// DisconnectAsync; it is written under _statusLock because hub callbacks and the polling
        /// loop run separately.
        /// </summary>
        private string _lastStatusCode;
        private string _lastStatusMessage;
        /// <summary>
        /// Set true when the wait loop sees WC101 and false on WC201 or disconnect; SendAsync
        /// requires it to be true.
        /// </summary>
        private bool _deviceConnected;
        private Action<string, string> _statusCallback;
        /// <summary>
        /// Guards the status code and message pair so the polling loop reads a code together with
        /// its own message.
        /// </summary>
        private readonly object _statusLock = new object();
        private WebProxy _signalRProxy = null;

        #endregion

        #region Default Port property Initialization for HyperTerminal Protocol

        #region Default WSProxy
        private byte[] m_receivedBytes = null;
        // Delegate used to send message to form property
        internal delegate void BubbleUpEvent(string message);
        // Event used to send message to form property
        internal event BubbleUpEvent BubbleUP;

        // Delegate and event used to notify
        //      that the device has sent us some data.
        public delegate void ReceiveEvent(string ip);
        public event ReceiveEvent OnReceive;

        /// <summary>
        /// Configured by Open when UseProxy is set; the hub connection itself uses the WebProxy
        /// built in ConnectAsync from the same properties.
        /// </summary>
        nsoftware.IPWorksWS.Proxy wsProxy = new nsoftware.IPWorksWS.Proxy();
        #endregion

        #endregion

        /// <summary>
        /// Constructor 
        /// </summary>
        /// 
        public DalleLixLogFileManager logInfo = null;
        public IxdalinWCS()
        {
            logInfo = DalleLixLogFileManager.GetInstance();
        }

        /// <summary>
        /// Kept in a field so DisconnectAsync can dispose it; OpenMappedfile assigns it inside a
        /// using block.
        /// </summary>
        MemoryMappedFile mmf = null;
        public String OpenMappedfile()
        {

            try
            {
                // A 1,048,576-byte buffer; bytes the view does not fill stay zero and are stripped
                // by the TrimEnd below.
                byte[] fileContent = new byte[1048576];
                using (mmf = MemoryMappedFile.OpenExisting("SignalRToken"))
                {
                    using (var reader = mmf.CreateViewAccessor())
                    {
                        // Reading starts at offset 54 of the mapped view, so anything before that
                        // offset is not part of the returned token.
                        reader.ReadArray(54, fileContent, 0, fileContent.Length);
                    }
                }
                return Encoding.UTF8.GetString(fileContent).TrimEnd('\0');
            }
            catch (Exception e)
            {
                // Any failure, such as no mapping named SignalRToken existing, yields an empty
                // token instead of an exception.
                return "";
            }

        }
        /// <summary>
        /// The port and timeOut arguments are not read; connection settings come from the
        /// properties.
        /// </summary>
        public void Open(ref string port, ref int timeOut)
        {

            SignalRPort = CellPort;
            SignalRurl = WSUrl;
            SignalRToken = OpenMappedfile();

            if (UseProxy == true)
            {
                wsProxy.Server = ProxyUrl;
                wsProxy.Port = ProxyPort;
                wsProxy.AuthScheme = nsoftware.IPWorksWS.ProxyAuthSchemes.authBasic;
                wsProxy.User = ProxyUserName;
                wsProxy.Password = ProxyPassword;
            }

            try
            {

                // Either a URL or a token is enough to proceed; only when both are empty is the
                // exception raised, and the catch below logs it rather than passing it to the
                // caller.
                if (!string.IsNullOrEmpty(SignalRurl) || !string.IsNullOrEmpty(SignalRToken))
                {
                    // Blocks the caller until the hub connects and the device wait loop ends;
                    // ConnectAsync runs with its defaults, so one start attempt and no automatic
                    // reconnect, and its failures arrive wrapped in an AggregateException that the
                    // catch logs.
                    Task.Run(() => ConnectAsync(ReceiveData)).Wait();
                }
                else { throw new Exception("SignalR Url/Token is null"); }
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, "IxdalinWCS", "Open");
            }
        }

        /// <summary>
        /// Method to Close the Connection
        /// </summary>
        public void Close()
        {
            Task.Run(() => DisconnectAsync()).Wait();
        }

        /// <summary>
        /// Method to Send Data on the connection.
        /// </summary>
        /// <param name="data">Data to be sent</param>
        /// <param name="ip">String  .BUT WE ARENT USING THIS</param>
        /// <param name="port">String .BUT WE ARENT USING THIS</param>
        /// <param name="ipVersion">The Ip address type.BUT WE ARENT USING THIS</param>
        /// <returns>The size of data sent</returns>
        /// 
        public int Send(ref object data, ref string ip, ref string port, Network.IPVersion ipVersion)
        {
            // The payload must be a byte array; any other object fails this cast.
            byte[] dataByte = (byte[])data;

            Task.Run(() => SendAsync(dataByte)).Wait();
            // Returns 0 whatever was sent; failures from SendAsync surface wrapped in an
            // AggregateException from Wait.
            return 0;
        }

        /// <summary>
        /// Method to receive the incoming data
        /// </summary>
        /// <param name="data">Data received</param>
        /// <param name="ip">ip Address from which data is received</param>
        /// <returns>The size of data received</returns>
        /// 

        public int Receive(ref object data, ref string ip)
        {
            int receivedDataSize = 0;

            // Hands over the pending buffer, or null when nothing has arrived since the last call.
            data = m_receivedBytes;

            if (m_receivedBytes != null)
            {
                receivedDataSize = m_receivedBytes.Length;
                // Clearing the slot means each received buffer is delivered once.
                m_receivedBytes = null;
            }

            return receivedDataSize;
        }
        private void ReceiveData(byte[] data)
        {
            // Overwrites any buffer Receive has not collected yet, so only the newest payload
            // survives.
            m_receivedBytes = data;
            OnReceive(string.Empty);
        }

        public async Task ConnectAsync(
        Action<byte[]> dataCallback,
        bool autoReconnect = false,
        int startupRetryCount = 0,
        string port = null,
        string ip = null,
        CancellationToken cancellationToken = default)
        {

            try
            {
                if (dataCallback == null)
                {
                    throw new ArgumentNullException(nameof(dataCallback));
                }

                _autoReconnect = autoReconnect;
                _retryCount = startupRetryCount;

                if (UseProxy == true)
                {
                    if (UseDefaultProxyCredentials == true)
                    {
                        // The proxy address is built as "url:port", e.g. ProxyUrl P and ProxyPort
                        // 8080 give P:8080.
                        _signalRProxy = new WebProxy($"{ProxyUrl}:{ProxyPort}")
                        {
                            UseDefaultCredentials = true
                        };
                    }
                    else
                    {
                        _signalRProxy = new WebProxy($"{ProxyUrl}:{ProxyPort}")
                        {
                            Credentials = new NetworkCredential(ProxyUserName, ProxyPassword, ProxyDomain)
                        };
                    }
                }

                // SignalRPort is an int, so its text is never empty: the query always gets "?" and
                // "port=". With base URL B and port 7700, no ip gives B?port=7700, and ip X gives
                // B?ip=X&port=7700.
                var signalrUrl = new StringBuilder(SignalRurl)
                    .Append(string.IsNullOrEmpty(ip) && string.IsNullOrEmpty(SignalRPort.ToString()) ? "" : "?")
                    .Append(string.IsNullOrEmpty(ip) ? "" : "ip=" + ip)
                    .Append(string.IsNullOrEmpty(ip) || string.IsNullOrEmpty(SignalRPort.ToString()) ? "" : "&")
                    .Append(string.IsNullOrEmpty(SignalRPort.ToString()) ? "" : $"port={SignalRPort}");

                // see: https://learn.microsoft.com/en-us/aspnet/core/signalr/configuration?view=aspnetcore-6.0&tabs=dotnet
                _hubConnection = new HubConnectionBuilder()
                    .WithUrl(signalrUrl.ToString(),
                              options =>
                              {
                                  // The token goes in an Authorization header; with negotiation
                                  // skipped, WebSockets must be the only transport, which the next
                                  // lines set.
                                  options.Headers.Add("Authorization", "Bearer " + SignalRToken);
                                  options.SkipNegotiation = true;
                                  options.Transports = HttpTransportType.WebSockets;

                                  if (UseProxy == true && _signalRProxy != null)
                                  {
                                      options.Proxy = _signalRProxy;
                                  }

                              })
                    .WithAutomaticReconnect(new DefaultRetryPolicy(_autoReconnect))
                    .Build();
                // The client treats the connection as lost only after an hour without any message
                // from the server.
                _hubConnection.ServerTimeout = TimeSpan.FromHours(1);

                // Listen for connection status
                _hubConnection.On<string, string>("ReceiveStatus", (code, message) =>
                {
                    ReceiveStatus(code, message);
                });

                // Listen for incommming data
                _hubConnection.On<byte[]>("ReceiveData", data =>
                {
                    dataCallback(data);
                });

                // Websocket connection lost, but HubConnection is attempting to reconnect
                _hubConnection.Reconnecting += error =>
                {
                    // A null error is only logged; a non-null error is logged and rethrown from
                    // the handler.
                    if (error == null)
                    {
                        try
                        {
                            logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "WebConnect Reconnecting");
                        }
                        catch (Exception ex)
                        {
                                   
                        }
                    }
                    else
                    {
                        logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "Error has Occured: Reconnecting to webconnect hub " + Convert.ToString(error.Message));
                        throw error;
                    }

                    return Task.CompletedTask;
                };

                _hubConnection.Reconnected += connectionId =>
                {
                    logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "WebConnect reconnected - connectionId: " + connectionId);
                    return Task.CompletedTask;
                };

                // On any close the state is reset through DisconnectAsync before the closing
                // error, if any, is rethrown.
                _hubConnection.Closed += async (error) =>
                {
                    if (error == null)
                    {
                        logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "WebConnect closed");
                    }
                    else
                    {
                        logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "WebConnect connection closed due to error:" + error.Message);
                    }

                    await DisconnectAsync();

                    if (error != null)
                    {
                        throw error;
                    }
                };

                // Establish websocket connection
                await ConnectWithRetryAsync(_hubConnection, _retryCount, cancellationToken);
                // Runs after the start loop returns; success is decided by the device status
                // codes, not by the hub connection alone.
                await WaitForDeviceConnectAsync();
            }
            catch (Exception ex)
            {
                // Failures, including a missing callback, propagate to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// Tries StartAsync while the connection stays Disconnected, waiting one second between
        /// failed attempts.
        /// </summary>
        private async Task ConnectWithRetryAsync(HubConnection connection, int retryCount, CancellationToken cancelationToken = default(CancellationToken))
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }

            var retryDelayMS = 1000;
            // The post-decrement gives retryCount + 1 attempts: with 0, one attempt is made and
            // its failure is thrown; with 2, the count goes 2, 1, 0 and the third failure, leaving
            // -1, is thrown.
            while (connection.State == HubConnectionState.Disconnected && retryCount-- >= 0)
            {
                try
                {
                    await connection.StartAsync(cancelationToken);
                }
                catch when (cancelationToken.IsCancellationRequested)
                {
                    logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "WebConnect connection canceled by client");
                }
                catch (Exception ex)
                {
                    logInfo.WriteLog("IxdalinWCS", "ConnectAsync", "Exception Starting the connection: {Message}. Remaining retries: " + retryCount.ToString() + 1);
                    logInfo.WriteExceptionLog(ex, "IxdalinWCS", "ConnectAsync");
                    if (retryCount >= 0)
                    {
                        await Task.Delay(retryDelayMS);
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Polls once a second, up to 101 times, while no status has arrived or the hub reports
        /// WC100, then settles on the outcome.
        /// </summary>
        private async Task WaitForDeviceConnectAsync()
        {
            var retryCount = 100;
            var deviceRetryDelaySeconds = 1;
            string lastStatusCode;
            string lastStatusMessage;

            // Snapshot under the lock so the code and message come from the same ReceiveStatus
            // call.
            lock (_statusLock)
            {
                lastStatusCode = _lastStatusCode;
                lastStatusMessage = _lastStatusMessage;
            }

            while (retryCount-- >= 0
            && (lastStatusCode == null || string.Equals("WC100", lastStatusCode, StringComparison.OrdinalIgnoreCase)))
            {
                await Task.Delay(deviceRetryDelaySeconds * 1000);

                lock (_statusLock)
                {
                    lastStatusCode = _lastStatusCode;
                    lastStatusMessage = _lastStatusMessage;
                }
            }

            // Switches on the field rather than the snapshot: WC101 marks the device connected,
            // while WC100 or any other value, including null after the polls run out, disconnects
            // and throws.
            switch (_lastStatusCode)
            {
                case "WC101":
                    _deviceConnected = true;
                    logInfo.WriteLog("IxdalinWCS", "WaitForDeviceConnectAsync", "Last Status Code: Connected to  Web-connect service");
                    break;
                case "WC100":
                    await DisconnectAsync();
                    throw new Exception($"Unable to connect to the device.  Last Status Code: {lastStatusCode} Last Status Message: {lastStatusMessage}");
                default:
                    await DisconnectAsync();
                    throw new Exception($"Error connecting to the device: Code: {lastStatusCode} Message: {lastStatusMessage}");
            }
        }

        /// <summary>
        /// Stores the latest hub status. WC201 clears the device flag and starts tearing the
        /// connection down in the background.
        /// </summary>
        private void ReceiveStatus(string code, string message)
        {
            lock (_statusLock)
            {
                _lastStatusCode = code;
                _lastStatusMessage = message;
            }

            // Disconnect if WC disconnects from device
            if (_lastStatusCode == "WC201")
            {
                // DisconnectAsync runs unawaited on the thread pool, so this hub callback returns
                // without waiting for the connection to stop.
                _deviceConnected = false;
                _ = Task.Run(() => DisconnectAsync());
            }
        }

        /// <summary>
        /// Sends data to connected device.
        /// </summary>
        public async Task SendAsync(byte[] data)
        {
            // Checks run in order: payload, built connection, Connected state, then the device
            // flag set by WC101.
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            if (_hubConnection == null)
            {
                throw new InvalidOperationException("Must call ConnectAsync successfully before sending data");
            }

            if (_hubConnection.State != HubConnectionState.Connected)
            {
                throw new InvalidOperationException($"Invalid WebConnect server connection state: {_hubConnection.State}");
            }

            if (_deviceConnected == false)
            {
                throw new InvalidOperationException($"Device not connected: {_hubConnection.State}");
            }

            try
            {
                await _hubConnection.InvokeAsync("SendData", data);
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, "IxdalinWCS", "SendAsync");
                // Invocation failures are logged and rethrown to the caller.
                throw ex;
            }
        }


        /// <summary>
        /// Disconnects from the device and the WebConnect WebSocket server.
        /// </summary>
        public async Task DisconnectAsync(CancellationToken cancellationToken = default)
        {
            if (_hubConnection != null)
            {
                await _hubConnection?.StopAsync(cancellationToken);
                if (_hubConnection != null)
                {
                    await _hubConnection.DisposeAsync();
                }
            }
            try
            {
                // OpenMappedfile's using block has already disposed the mapping; disposal errors
                // here are ignored.
                if (mmf != null)
                {
                    mmf.Dispose();
                    mmf = null;
                }

            }
            catch { }

            // Resetting the fields and clearing the status pair lets a later ConnectAsync start
            // from no status, as the wait loop expects.
            _hubConnection = null;
            _autoReconnect = false;
            _retryCount = 0;
            _deviceConnected = false;
            lock (_statusLock)
            {
                _lastStatusCode = null;
                _lastStatusMessage = null;
            }
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                _hubConnection?.DisposeAsync();
            }
        }

        public class DefaultRetryPolicy : IRetryPolicy
        {
            private bool _autoReconnect;

            public DefaultRetryPolicy(bool autoReconnect = false)
            {
                _autoReconnect = autoReconnect;
            }

            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                // With autoReconnect false, as ConnectAsync passes when Open calls it, a dropped
                // connection is not retried and Closed fires.
                if (_autoReconnect == false)
                {
                    return null;
                }

                // Delays follow the count of retries already made: immediately, then after 2, 10
                // and 30 seconds; a fifth retry is never attempted.
                switch (retryContext.PreviousRetryCount)
                {
                    case 0:
                        return TimeSpan.Zero;
                    case 1:
                        return TimeSpan.FromSeconds(2);
                    case 2:
                        return TimeSpan.FromSeconds(10);
                    case 3:
                        return TimeSpan.FromSeconds(30);
                    default:
                        return null;
                }
            }
        }
    }
}
