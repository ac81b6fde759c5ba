/*
 * Carries a device's byte traffic through a SignalR hub over WebSockets, behind the synchronous
 * IConnectProtocol calls Open, Send, Receive and Close. Open reads a bearer token from a named
 * memory-mapped file. It then blocks while ConnectAsync builds the hub connection, starts it with
 * retries and polls hub status codes until the device reports connected. Incoming bytes from the
 * hub's ReceiveData call are parked in a single buffer and announced through OnReceive, and
 * Receive hands that buffer over once. Status codes arrive on a hub callback and are shared with
 * the polling loop under a lock; a drop code or a closed connection runs DisconnectAsync, which
 * resets the connection and status state so the next Open starts over.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Win32;
using System;
using System.IO.MemoryMappedFiles;
using System.Management;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DalleLix
{
    /// <summary>
    /// Protocol that connects to the panel through the WebConnect SignalR hub
    /// </summary>
    internal class IxdalinWCC : IConnectProtocol
    {

        #region Data

        /// <summary>
        /// Null until ConnectAsync builds it and again after DisconnectAsync; SendAsync checks for
        /// null before using it.
        /// </summary>
        private HubConnection _hubConnection;              // SignalR connection to the server
        private bool _autoReconnect;             // Automatically attempt to reconnect if connection to SignalR hub is lost
        private int _retryCount;                 // Initial connection retry count
        /// <summary>
        /// Written by ReceiveStatus and read by WaitForDeviceConnectAsync, always together with
        /// _lastStatusMessage under _statusLock; null means no status has arrived since the last
        /// reset.
        /// </summary>
        private string _lastStatusCode;          // Last received device connection status code
        private string _lastStatusMessage;       // Last received device connection status message
        /// <summary>
        /// Set true only when WaitForDeviceConnectAsync sees WC101, and cleared on WC201 and in
        /// DisconnectAsync; SendAsync refuses to send while it is false.
        /// </summary>
        private bool _deviceConnected;           // True if the device is connected
        private Action<string, string> _statusCallback; // Optional callback for connection status messages
        /// <summary>
        /// Built in ConnectAsync only when UseProxy is set, and then handed to the hub connection
        /// options.
        /// </summary>
        WebProxy signalRProxy = null;
        /// <summary>
        /// Copied from WSUrl in Open; ConnectAsync then appends the protocol query string before
        /// building the connection.
        /// </summary>
        string SignalRurl = "";
        string SignalRToken = "";
        public string WSUrl { get; set; }
        public string ProxyUrl { get; set; }
        public int ProxyPort { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public bool UseProxy { get; set; }
        public string ProxyDomain { get; set; }
        public bool UseDefaultProxyCredentials { get; set; }
        public string Protocol { get; set; }
        /// <summary>
        /// Always 0.
        /// </summary>
        public int RemotePort => 0;
        /// <summary>
        /// Guards the status code and message pair so a reader never sees a code with the message
        /// of another status.
        /// </summary>
        private readonly object _statusLock = new object();
        /// <summary>
        /// Filled from the proxy properties in Open when UseProxy is set, with basic
        /// authentication.
        /// </summary>
        nsoftware.IPWorksWS.Proxy wsProxy = new nsoftware.IPWorksWS.Proxy();
        /// <summary>
        /// Holds only the latest hub data message; a second message arriving before Receive runs
        /// replaces the first.
        /// </summary>
        byte[] m_receivedBytes;
        public DalleLixLogFileManager logInfo;
        /// <summary>
        /// Raised with an empty string for each hub data message; handlers fetch the bytes by
        /// calling Receive.
        /// </summary>
        public event ReceiveEvent OnReceive;
        public delegate void ReceiveEvent(string ip);
        internal delegate void BubbleUpEvent(string message);
        internal event BubbleUpEvent BubbleUP;


        #endregion

        #region Construction
        /// <summary>
        /// Decides whether log lines also go to the unattended-operation log, based on a
        /// machine-wide registry value.
        /// </summary>
        public IxdalinWCC()
        {
            logInfo = DalleLixLogFileManager.GetInstance();
            try
            {
                RegistryKey setupKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Ixdalin\\RPS\\Setup");
                string uocValue = null;
                if (setupKey != null)
                {
                    uocValue = Convert.ToString(setupKey.GetValue(UOCEnabled, null));
                }
                // Convert.ToInt16 turns a null string into 0, so a missing key or value enables
                // unattended logging; a value of 1 disables it; a non-numeric value throws, is
                // logged below and leaves the flag at its initial false.
                if (Convert.ToInt16(uocValue) == 0)
                {
                    isUnattendedEnabled = true;
                    logInfoUOC = LogFileManagerUOC.GetInstance();
                }
                else
                {
                    isUnattendedEnabled = false;
                }
            }
            catch (Exception err)
            {
                logInfo.WriteExceptionLog(err, "IxdalinWCC", "GetRegistryValues");
            }
        }


        MemoryMappedFile mmf;
        /// <summary>
        /// Returns the bearer token stored in the shared memory-mapped file, or an empty string if
        /// anything fails.
        /// </summary>
        public string OpenMappedfile()
        {
            try
            {
                var buffer = new byte[1024 * 1024];
                using (mmf = MemoryMappedFile.OpenExisting("CloudSignalRToken"))
                {
                    using (var accessor = mmf.CreateViewAccessor())
                    {
                        // Reads a fixed 1 MB window starting at byte offset 54 of the view.
                        accessor.ReadArray(54, buffer, 0, buffer.Length);
                    }
                }
                // Trailing NUL bytes are trimmed so that a token shorter than the buffer decodes
                // to just its text.
                return  Encoding.UTF8.GetString(buffer).TrimEnd('\0');
            }
            catch (Exception es)
            {
                // An empty result makes Open treat the token as missing.
                return "";
            }
        }

        /// <summary>
        /// Blocks the caller until the hub is connected and the device reports connected, or until
        /// connecting fails; port and timeOut are not read.
        /// </summary>
        public void Open(ref string port, ref int timeOut)
        {
            SignalRurl = WSUrl;
            SignalRToken = OpenMappedfile();
            if (UseProxy)
            {
                wsProxy.Server = ProxyUrl;
                wsProxy.Port = ProxyPort;
                wsProxy.AuthScheme = nsoftware.IPWorksWS.ProxyAuthSchemes.authBasic;
                wsProxy.User = ProxyUserName;
                wsProxy.Password = ProxyPassword;
            }
            try
            {
                if (!string.IsNullOrEmpty(SignalRurl) && !string.IsNullOrEmpty(SignalRToken))
                {
                    // Task.Run with Wait lets a synchronous caller wait on the async connect; with
                    // the device poll this can take well over a minute.
                    Task.Run(async () =>
                    {
                        await ConnectAsync(ReceiveData);
                    }).Wait();
                }
                else
                {
                    // Thrown only to reach the logging below.
                    throw new Exception("SignalR Url/Token is null");
                }
            }
            catch (Exception err)
            {
                // Failures are logged and not rethrown, so Open returns normally even when no
                // connection exists; a later Send then fails on its state checks.
                logInfo.WriteExceptionLog(err, "IxdalinWCC", "Open");
                if (isUnattendedEnabled)
                {
                    logInfoUOC.WriteExceptionLog(err, "IxdalinWCC", "Open");
                }
            }

        }

        /// <summary>
        /// Blocks until the hub connection is stopped, disposed and all state reset.
        /// </summary>
        public void Close()
        {
            Task.Run(() => DisconnectAsync()).Wait();
        }


        /// <summary>
        /// Forwards the bytes to the hub and always returns 0 on success; a failure in SendAsync
        /// surfaces from Wait as an AggregateException.
        /// </summary>
        public int Send(ref object data, ref string ip, ref string port, Network.IPVersion ipVersion)
        {
            byte[] dataByte = (byte[])data;
            Task.Run(() => SendAsync(dataByte)).Wait();

            return 0;
        }

        /// <summary>
        /// Hands over the buffered message once: returns its length and clears it, so the next call
        /// without new data returns 0 and sets data to null.
        /// </summary>
        public int Receive(ref object data, ref string ip)
        {
            int count = 0;
            data = m_receivedBytes;
            if (m_receivedBytes != null)
            {
                count = m_receivedBytes.Length;
                m_receivedBytes = null;
            }
            return count;
        }

        /// <summary>
        /// Stores the bytes before raising OnReceive so that a handler calling Receive finds them.
        /// </summary>
        private void ReceiveData(byte[] data)
        {
            m_receivedBytes = data;
            OnReceive(String.Empty);
        }

        /// <summary>
        /// Builds the hub connection with headers, transport, proxy and event handlers, starts it
        /// with up to startupRetryCount extra attempts and then waits for the device status; port
        /// and ip are not read.
        /// </summary>
        public async Task ConnectAsync(Action<byte[]> dataCallback, bool autoReconnect = false, int startupRetryCount = 0,
                                      string port = null, string ip = null, CancellationToken cancellationToken = default)
        {
            try
            {


                if (dataCallback == null)
                {
                    throw new ArgumentNullException(nameof(dataCallback));
                }

                _autoReconnect = autoReconnect;
                _retryCount = startupRetryCount;
                // The proxy address is formed as host and port joined by a colon, using either the
                // default credentials of the process or the given user, password and domain.
                if (UseProxy)
                {
                    if (UseDefaultProxyCredentials)
                        signalRProxy = new WebProxy(string.Format(string.Format("{0}:{1}", ProxyUrl, ProxyPort)))
                        { UseDefaultCredentials = true };
                    else
                        signalRProxy = new WebProxy(string.Format(string.Format("{0}:{1}", ProxyUrl, ProxyPort)))
                        { Credentials = new NetworkCredential(ProxyUserName, ProxyPassword, ProxyDomain) };
                }
                // The comparison is case-sensitive, so Protocol "TCP" selects TCP while "tcp" or
                // any other value, including null, selects UDP.
                SignalRurl = SignalRurl + "?protocol=" + ((Protocol == "TCP") ? "TCP" : "UDP");
                _hubConnection = new HubConnectionBuilder().WithUrl(SignalRurl, options =>
                    {
                        options.Headers.Add("Authorization", $"Bearer {SignalRToken}");
                        // Skipping negotiation is only allowed with the WebSockets transport,
                        // which is why the transport is fixed on the next line.
                        options.SkipNegotiation = true;
                        options.Transports = Microsoft.AspNetCore.Http.Connections.HttpTransportType.WebSockets;
                        if (UseProxy)
                        {
                            if (signalRProxy != null)
                                options.Proxy = signalRProxy;
                        }
                    })
                    .WithAutomaticReconnect(new DefaultRetryPolicy(_autoReconnect))
                    .Build();
                // The client treats the server as gone only after one hour without any message
                // from it.
                _hubConnection.ServerTimeout = new TimeSpan(1, 0, 0);
                // Hub status pushes feed ReceiveStatus, which WaitForDeviceConnectAsync polls.
                _hubConnection.On<string, string>("ReceiveStatus", (code, message) => ReceiveStatus(code, message));
                // Hub data pushes go straight to the caller's callback; from Open that is
                // ReceiveData.
                _hubConnection.On<byte[]>("ReceiveData", (data) => dataCallback(data));
                // Logs the reconnect attempt to both logs, with the error message when one is
                // given.
                _hubConnection.Reconnecting += error =>
                {
                    if (error == null)
                    {
                        try
                        {
                            logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect Reconnecting");
                            if (isUnattendedEnabled)
                            {
                                logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect Reconnecting");
                            }
                        }
                        catch (Exception err1)
                        {

                        }
                    }
                    else
                    {
                        logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "Error has Occured: Reconnecting to webconnect hub " + Convert.ToString(error.Message));
                        if (isUnattendedEnabled)
                        {
                            logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "Error has Occured: Reconnecting to webconnect hub " + Convert.ToString(error.Message));
                        }
                        throw error;
                    }

                    return Task.CompletedTask;
                };

                // Logs the new connection id after an automatic reconnect succeeds.
                _hubConnection.Reconnected += connectionId =>
                {
                    logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect reconnected - connectionId: " + connectionId);
                    if (isUnattendedEnabled)
                    {
                        logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect reconnected - connectionId: " + connectionId);
                    }
                    return Task.CompletedTask;
                };

                // Logs why the connection ended and then runs DisconnectAsync so the fields are
                // reset; a closing error is rethrown after that cleanup.
                _hubConnection.Closed += async error =>
                {
                    if (error == null)
                    {
                        logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect closed");
                        if (isUnattendedEnabled)
                        {
                            logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect closed");
                        }
                    }
                    else
                    {
                        logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect connection closed due to error:" + error.Message);
                        if (isUnattendedEnabled)
                        {
                            logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect connection closed due to error:" + error.Message);
                        }
                    }

                    // explicitly shutdown the connection manually there for it doesn't affect any connections to panel
                    await DisconnectAsync();

                    if (error != null)
                    {
                        throw error;
                    }
                };

                // Start the connection
                await ConnectWithRetryAsync(_hubConnection, _retryCount, cancellationToken);


                // Wait for the device to connect
                await WaitForDeviceConnectAsync();
            }

            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Calls StartAsync until the connection leaves the Disconnected state, making retryCount
        /// plus one attempts with one second between failures.
        /// </summary>
        private async Task ConnectWithRetryAsync(HubConnection connection, int retryCount,
            CancellationToken cancelationToken = default)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(nameof(connection));
            }
            int retryDelayMS = 1000;
            // The post-decrement makes the attempt count retryCount plus one: with 2, attempts run
            // at 2, 1 and 0, and after the third failure retryCount is -1, so the exception is
            // rethrown.
            while (connection.State == HubConnectionState.Disconnected && retryCount-- >= 0)
            {
                try
                {
                    await connection.StartAsync(cancelationToken);
                }
                catch when (cancelationToken.IsCancellationRequested)
                {
                    // A cancelled start is logged and not rethrown; later attempts with the same
                    // cancelled token fail the same way without delay until the count runs out,
                    // and the method then returns normally.
                    logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect connection canceled by client");
                    if (isUnattendedEnabled)
                    {
                        logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "WebConnect connection canceled by client");
                    }
                }
                catch (Exception ex)
                {
                    logInfo.WriteLog("IxdalinWCC", "ConnectAsync", "Exception Starting the connection: {Message}. Remaining retries: " + retryCount.ToString() + 1);
                    if (isUnattendedEnabled)
                    {
                        logInfoUOC.WriteLog("IxdalinWCC", "ConnectAsync", "Exception Starting the connection: {Message}. Remaining retries: " + retryCount.ToString() + 1);
                    }

                    logInfo.WriteExceptionLog(ex, "IxdalinWCC", "ConnectAsync");
                    if (isUnattendedEnabled)
                    {
                        logInfoUOC.WriteExceptionLog(ex, "IxdalinWCC", "ConnectAsync");
                    }
                    // The delay only happens while attempts remain; after the last failure the
                    // exception goes back to ConnectAsync.
                    if (retryCount >= 0)
                        await Task.Delay(retryDelayMS);
                    else throw ex;
                }
            }
        }

        /// <summary>
        /// Polls the status once a second while it is missing or WC100, for at most 101 checks,
        /// then connects, or disconnects and throws, depending on the final code.
        /// </summary>
        private async Task WaitForDeviceConnectAsync()
        {
            int retryCount = 100;
            int deviceRetryDelaySeconds = 1;

            // Wait for the device to connect or the status to indicate a failure
            string lastStatusCode;
            string lastStatusMessage;

            // Status fields are copied under the lock so the loop tests a consistent pair.
            lock (_statusLock)
            {
                lastStatusCode = _lastStatusCode;
                lastStatusMessage = _lastStatusMessage;
            }
            // Exits early on any code other than WC100, such as WC101 or an error code; a null or
            // WC100 status keeps the loop waiting.
            while (retryCount-- >= 0 &&
                   (lastStatusCode == null ||
                   lastStatusCode.Equals("WC100", StringComparison.OrdinalIgnoreCase)))
            {
                await Task.Delay(deviceRetryDelaySeconds * 1000);
                lock (_statusLock)
                {
                    lastStatusCode = _lastStatusCode;
                    lastStatusMessage = _lastStatusMessage;
                }
            }

            // A status that is still null after the wait falls to the default case and ends in an
            // error.
            switch (_lastStatusCode)
            {
                case "WC101":
                    _deviceConnected = true;
                    logInfo.WriteLog("IxdalinWCC", "WaitForDeviceConnectAsync", "Last Status Code: Connected to  Web-connect service");
                    if (isUnattendedEnabled)
                    {
                        logInfoUOC.WriteLog("IxdalinWCC", "WaitForDeviceConnectAsync", "Last Status Code: Connected to  Web-connect service");
                    }
                    break;
                case "WC100":
                    // WC100 at this point means the wait ran out while the device was still not
                    // connected.
                    await DisconnectAsync();
                    throw new Exception($"Unable to connect to the device.  Last Status Code: {lastStatusCode} Last Status Message: {lastStatusMessage}");
                default:
                    await DisconnectAsync();
                    throw new Exception($"Error connecting to the device: Code: {lastStatusCode} Message: {lastStatusMessage}");
            }
        }

        /// <summary>
        /// Stores each hub status pair under the lock so WaitForDeviceConnectAsync sees a matching
        /// code and message.
        /// </summary>
        private void ReceiveStatus(string code, string message)
        {
            lock (_statusLock)
            {
                _lastStatusCode = code;
                _lastStatusMessage = message;
            }
            // WC201 means the device dropped. The hub is torn down on a pool thread so this
            // callback can return first, and SendAsync refuses until a new Open.
            if (_lastStatusCode == "WC201")
            {
                _deviceConnected = false;
                Task.Run(() => DisconnectAsync());
            }

        }

        /// <summary>
        /// Checks, in order, for null data, a missing connection, a hub connection that is not
        /// Connected and a device that is not connected, throwing InvalidOperationException for all
        /// but the first.
        /// </summary>
        public async Task SendAsync(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            if (_hubConnection == null)
            {
                throw new InvalidOperationException($"Must call {nameof(ConnectAsync)} successfully before sending data");
            }

            if (_hubConnection.State != HubConnectionState.Connected)
            {
                throw new InvalidOperationException($"Invalid WebConnect server connection state: {_hubConnection.State}");
            }

            if (!_deviceConnected)
            {
                throw new InvalidOperationException($"Device not connected: {_hubConnection.State}");
            }
            try
            {
                // InvokeAsync completes only when the hub method finishes, so server-side failures
                // also reach the catch below, where they are logged and rethrown.
                await _hubConnection.InvokeAsync("SendData", data);
            }
            catch (Exception ex)
            {
                logInfo.WriteExceptionLog(ex, "IxdalinWCC", "SendAsync");
                if (isUnattendedEnabled)
                {
                    logInfoUOC.WriteExceptionLog(ex, "IxdalinWCC", "SendAsync");
                }
                throw ex;
            }
        }

        /// <summary>
        /// Stops and disposes the hub connection, releases the mapped file and resets all
        /// connection and status fields; it is safe to call when nothing is connected.
        /// </summary>
        public async Task DisconnectAsync(CancellationToken cancellationToken = default)
        {
            if (_hubConnection != null)
            {
                await _hubConnection?.StopAsync(cancellationToken);

                if (_hubConnection != null)  // Note, StopAsync can invoke Close event which will cleanup the client so use a conditional
                {
                    await _hubConnection.DisposeAsync().AsTask();

                }
            }
            try
            {
                // Errors while releasing the mapped file are ignored so the state reset below
                // always runs.
                if (mmf != null)
                {
                    mmf.Dispose();
                    mmf = null;
                }
            }
            catch { }
            _hubConnection = null;
            _autoReconnect = false;
            _retryCount = 0;
            _deviceConnected = false;
            // The status pair is cleared so the next WaitForDeviceConnectAsync starts from no
            // status instead of an old code.
            lock (_statusLock)
            {
                _lastStatusCode = null;
                _lastStatusMessage = null;
            }
        }

        protected void Dispose(bool disposing)
        {
            // Note, no way to "await" DisposeAsync; so do a fire and forget.
            //   Otherwise, use Close() method instead
            if (disposing)
            {
                _hubConnection?.DisposeAsync();
            }
        }
        #endregion

        /// <summary>
        /// Reconnect policy that either retries a fixed four times or never retries.
        /// </summary>
        public class DefaultRetryPolicy : IRetryPolicy
        {
            private bool _autoReconnect;

            public DefaultRetryPolicy(bool autoReconnect = false)
            {
                _autoReconnect = autoReconnect;
            }

            public TimeSpan? NextRetryDelay(RetryContext retryContext)
            {
                if (_autoReconnect)
                {
                    // With auto-reconnect on, the first four attempts wait 0, 2, 10 and 30
                    // seconds; from the fifth attempt on, no delay is returned.
                    switch (retryContext.PreviousRetryCount)
                    {
                        case 0:
                            return TimeSpan.Zero;
                        case 1:
                            return TimeSpan.FromSeconds(2.0d);
                        case 2:
                            return TimeSpan.FromSeconds(10.0d);
                        case 3:
                            return TimeSpan.FromSeconds(30.0d);
                    }
                }

                // Returning null ends automatic reconnecting, after which the hub connection
                // raises Closed.
                return null;
            }
        }

        #region IConnectProtocol members
        private const string UOCEnabled = "UnattendedOperationsDone"; // if 0=Unattended enabled else disable
        /// <summary>
        /// Set only in the constructor; every use of logInfoUOC is guarded by this flag.
        /// </summary>
        private bool isUnattendedEnabled = false;
        /// <summary>
        /// Assigned only when isUnattendedEnabled is set to true, so it stays null otherwise.
        /// </summary>
        private LogFileManagerUOC logInfoUOC = null;
        #endregion
    }
}
