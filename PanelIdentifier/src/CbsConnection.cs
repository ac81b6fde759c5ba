/*
 * Opens a relay connection to a panel through a cloud service. The constructor posts the panel id
 * to a REST endpoint to learn a relay address, then opens a WebSocket to that address and polls
 * until the socket opens or reports an error. Each ClearSendAndReceive starts a waiting task
 * before it sends. The WebSocket DataReceived and Closed handlers pass the reply to that task
 * through _response, _block and a Monitor pulse on Locker. Terminate cancels pending waits,
 * releases a waiter with an empty reply and disposes the socket.
 */
namespace PanelIdentifier
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using System.Threading.Tasks;
    using CbsServiceModel;
    using Enumerations;
    using Exceptions;
    using Interfaces;
    using ServiceStack;
    using WebSocket4Net;

    public class CbsConnection : IOneStepConnection
    {
        private readonly byte[] _certificateAuthorityBytes;
        private readonly Stopwatch _stopwatch;
        private readonly WebSocket _wsclient;
        /// <summary>
        /// Static, so every instance in the process locks and pulses on this same object.
        /// </summary>
        private static readonly object Locker = new object();
        private byte[] _response;
        /// <summary>
        /// True only while WaitForResponse is inside its lock, which tells Terminate whether a
        /// waiter needs releasing.
        /// </summary>
        private bool _busy;
        /// <summary>
        /// A reply that arrives before WaitForResponse takes the lock sets this false, so the
        /// waiter skips Monitor.Wait instead of missing the pulse; WaitForResponse sets it back to
        /// true after each wait.
        /// </summary>
        private bool _block = true;
        /// <summary>
        /// Cancelled by Terminate; a wait task started with an already cancelled token is
        /// cancelled, so task.Result in ClearSendAndReceive throws.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public CbsConnection(string cbsPanelId, string authenticationToken, byte[] certificateAuthorityBytes, string serviceAddress)
        {
            if (string.IsNullOrEmpty(serviceAddress))
            {
                throw new ArgumentNullException("serviceAddress");
            }

            // Each WaitForResponse call waits up to this many milliseconds for a reply.
            TimeoutMilliseconds = 15000;

            // Process-wide ServiceStack setting: DTO property names are serialized in camelCase,
            // so PanelId is sent as panelId.
            ServiceStack.Text.JsConfig.EmitCamelCaseNames = true;

            _certificateAuthorityBytes = certificateAuthorityBytes;

            var cbsServiceClient = new CbsJsonServiceClient(string.Format("{0}/rest/intrusion", serviceAddress))
            {
                Headers =
                {
                    {"Authorization", string.Format("Basic {0}", authenticationToken)}
                }
            };
            cbsServiceClient.RequestFilter += request => Console.WriteLine(request.Address);

            // ServicePointManager makes this callback global to the process, so it also judges
            // certificates for other HTTPS requests made after this constructor runs.
            ServicePointManager.ServerCertificateValidationCallback =
                (s, certificate, chain, sslPolicyErrors) =>
                {
                    var validated = sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                    // SslPolicyErrors is a flags value, so chain errors combined with a name
                    // mismatch fail this equality and stay rejected.
                    if (sslPolicyErrors == System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors)
                    {
                        var authority = new X509Certificate2(certificateAuthorityBytes);
                        var providedChain = new X509Chain();
                        providedChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                        providedChain.ChainPolicy.ExtraStore.Add(authority);
                        providedChain.ChainPolicy.VerificationFlags = X509VerificationFlags.AllowUnknownCertificateAuthority;
                        var localCertificate = certificate as X509Certificate2;
                        // The unknown-root flag lets the chain build, so the thumbprint comparison
                        // of the last chain element, the root, with the supplied authority is what
                        // ties the chain to that authority.
                        validated = localCertificate != null && providedChain.Build(localCertificate)
                            && providedChain.ChainElements[providedChain.ChainElements.Count - 1].Certificate.Thumbprint == authority.Thumbprint;
                    }

                    return validated;
                };

            PanelConnectionResponse response = null;

            try
            {
                var connect = new PanelConnectionGet
                {
                    PanelId = cbsPanelId,
                    RelayProtocol = "RSC"
                };
                response = cbsServiceClient.Post(connect);
            }
            catch (WebServiceException ex)
            {
                // A service error keeps its HTTP status code and is tagged
                // CloudRelayAddressHttpError, separating it from other failures.
                throw new ConnectToPanelException(string.Format("{0}  {1} - {2}", ex.StatusCode, ex.ErrorCode, ex.ErrorMessage))
                {
                    Reason = ConnectToPanelFailedReasons.CloudRelayAddressHttpError,
                    HttpStatusCode = ex.StatusCode
                };
            }
            catch (Exception ex)
            {
                // Any other failure is wrapped with the original as its inner exception.
                throw new ConnectToPanelException("Unable to retrieve relay address", ex);
            }

            if (response.RelayAddress.IsNullOrEmpty())
            {
                throw new ConnectToPanelException("Web service did not provide relay address");
            }

            // A relay address R becomes R?type=mode2.
            var relayAddress = "{0}?type=mode2".Fmt(response.RelayAddress);
            _wsclient = new WebSocket(relayAddress);
            // Opened and Error set the two flags the polling loop below watches.
            _wsclient.Opened += (sender, args) => { IsConnected = true; };
            _wsclient.Error += (sender, args) => { Aborted = true; };
            // A close passes null data to the reply handler, so a pending WaitForResponse returns
            // null at once and ClearSendAndReceive throws a timeout exception.
            _wsclient.Closed += (sender, args) => { WsclientOnDataReceived(this, new WebSocket4Net.DataReceivedEventArgs(null)); };
            _wsclient.DataReceived += WsclientOnDataReceived;
            // If Error fires, the loop ends and the constructor returns with IsConnected false
            // instead of throwing; only exceptions from Open or the loop reach this catch.
            try
            {
                _wsclient.Open();
                // This polls every 100 ms until Opened or Error fires and has no limit of its own.
                while (!(IsConnected || Aborted))
                {
                    Thread.Sleep(100);
                }
            }
            catch (Exception ex)
            {
                throw new ConnectToPanelException("Unable to open relay connection", ex);
            }
        }

        /// <summary>
        /// Also called by the Closed handler with null and by Terminate with an empty array.
        /// </summary>
        private void WsclientOnDataReceived(object sender, WebSocket4Net.DataReceivedEventArgs args)
        {
            lock (Locker)
            {
                _response = args.Data;
                _block = false;
                Monitor.Pulse(Locker);
            }
        }

        public bool Aborted { get; set; }

        public void Dispose()
        {
            Terminate();
        }

        public string PanelAddress { get; private set; }

        /// <summary>
        /// Cancelling first stops wait tasks not yet started; a wait already in progress is handed
        /// an empty array, so ClearSendAndReceive returns zero bytes rather than throwing.
        /// </summary>
        public void Terminate()
        {
            _cancellationTokenSource.Cancel();
            lock (Locker)
            {
                if (_busy)
                {
                    WsclientOnDataReceived(this, new WebSocket4Net.DataReceivedEventArgs(new byte[0]));
                }
            }
            if (_wsclient != null)
            {
                _wsclient.Dispose();
            }
        }

        public int TimeoutMilliseconds { get; set; }
        public ConnectionTypes ConnectionType { get { return ConnectionTypes.Tcp; } }
        public int OperationTryCount { get { return 1; } }
        public bool IsConnected { get; private set; }
        public int CommandIntervalSeconds { get { return 20; } }
        
        public byte[] CertificateAuthorityBytes
        {
            get { return _certificateAuthorityBytes;}
        }

        public byte[] ClearSendAndReceive(byte[] command)
        {
            // Started before Send so that a fast reply is still caught through _block.
            var task = Task<byte[]>.Factory.StartNew(WaitForResponse, _cancellationTokenSource.Token);
            _wsclient.Send(command, 0, command.Length);
            // Blocks until WaitForResponse returns a reply, null after a timeout, or the empty
            // array from Terminate.
            var response = task.Result;
            if (response == null)
            {
                throw new ConnectionTimeoutException("Time out waiting for response");
            }

            return response;
        }

        private byte[] WaitForResponse()
        {
            lock (Locker)
            {
                _busy = true;
                while (_block)
                {
                    // Wait returns false when TimeoutMilliseconds pass with no pulse; null then
                    // means timeout. A pulse that leaves _block true sends the loop round to wait
                    // again with a fresh timeout.
                    if (!Monitor.Wait(Locker, TimeoutMilliseconds))
                    {
                        _response = null;
                        break;
                    }
                }

                _busy = false;
                _block = true;
            }

            return _response;
        }
    }
}
