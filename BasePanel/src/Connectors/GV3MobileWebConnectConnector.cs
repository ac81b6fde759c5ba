/*
 * Adds a wrapped, encrypted command layer on top of the mobile web connect transport. Every
 * command passes through a step wrapper whose encryptor shares its passcode, and whose
 * AntiReplayer keys are switched from static to variable during the handshake and set again after
 * each waited reply. PerformHandShakeAsync runs a fixed chain of commands and stops at the first
 * one that is not acknowledged. Replies arrive through ReceiveData, which stores the latest one
 * under a lock and signals OnReceive. Receive spin-waits for m_receivedData and then reads that
 * stored reply. The client, lock and response fields belong to this class, separate from the base
 * class's same-named private fields, so each method that uses them is defined here.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Helper;
using BasePanel.Commands.Reply;
using BasePanel.Connectors.Exceptions;
using BasePanel.Encryption;
using BasePanel.PacketWrappers;
using BasePanel.Utils;

namespace BasePanel.Connectors
{
    public class GV3MobileWebConnectConnector : MobileWebConnectConnector
    {
        /// <summary>
        /// Guards _lastCommand, _lastResponse and _lastResponseReceived, which SendPacketAsync and
        /// the ReceiveData callback both write.
        /// </summary>
        private readonly object _commandLock = new object();

        private CommonPlatformClient.MobileWebConnectClient _mobileWebConnectClient;

        private byte[] _lastCommand;
        private byte[] _lastResponse;
        private bool _lastResponseReceived;
        private bool disposed;

        /// <summary>
        /// Its Encryptor is set in the constructor to the same instance as m_encryptor, so the
        /// passcode set during the handshake applies to every wrapped packet.
        /// </summary>
        protected Gv3Step1PacketWrapper m_wrapper = new Gv3Step1PacketWrapper();

        public GV3MobileWebConnectConnector()
        {
            // With KeepAlive false, a successful handshake starts no heartbeat unless a caller
            // enables KeepAlive first.
            KeepAlive = false;
            //Step encryptor to use for GV3Panel
            m_encryptor = new ExclusiveOrEncryptionService();
            m_encryptor.DoEncrypt = true;
            m_wrapper.Encryptor = (ExclusiveOrEncryptionService)m_encryptor;
        }

        /// <summary>
        /// Repeats the base class's validation and setup, but stores the client in this class's own
        /// field so the overridden send, receive and disconnect use it. Missing settings throw
        /// before any network work is done. Connection errors are logged and return the current
        /// Connected value.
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

            // StartupRetryCount starts at -1, so callers must set it explicitly, even to 0.
            if (StartupRetryCount < 0)
            {
                throw new InvalidOperationException("StartupRetryCount must be set before connecting");
            }

            //Set up the credential client
            var credentialClient = new CommonPlatformClient.CredentialClient(Logger);
            credentialClient.ConfigureAuthorization(OauthUrl, ClientId, ClientSecret, ResourceUrlBase);

            // Initialize _mobileWebConnectClient
            _mobileWebConnectClient = new CommonPlatformClient.MobileWebConnectClient(Logger, credentialClient);


            // Under UseProxy, a ProxyPort that is not an integer throws. With default credentials
            // only the address and port are configured; otherwise user, password and domain are
            // passed as well.
            if (UseProxy)
            {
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
            _mobileWebConnectClient.ConfigureAuthorization(OauthUrl, ClientId, ClientSecret, GraphUrl, CustomerToken,
                Meid);

            try
            {
                Logger.Info("Connecting to cellular device: {Meid} at port: {Port} using a proxy: {UseProxy}", Meid,
                    Port, UseProxy);

                // ReceiveData is registered here as the handler for every incoming message.
                // Connected is set only after this call returns without throwing.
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
            // Blocks until the async disconnect completes. If ConnectAsync never created a client,
            // the call is skipped, and the method still marks the connector offline and returns
            // true.
            _mobileWebConnectClient?.DisconnectAsync().GetAwaiter().GetResult();

            Connected = false;

            Logger.Info("Panel disconnected");
            RaiseStatusChangeEvent("Panel disconnected", PanelStatusType.PANEL_OFFLINE);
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
        /// Polls for a reply. Each pass spin-waits up to 10 ms for m_receivedData. If no reply
        /// comes, passes run with j from 0 to 1001 before j &gt; 1000 breaks the loop, so about
        /// 1002 waits, roughly ten seconds. It returns null on timeout, and also when the stored
        /// reply is empty or missing.
        /// </summary>
        protected override byte[] Receive()
        {
            var retval = new byte[1024];
            var isDone = false;
            var j = 0;
            var timeOut = false;
            var maxTimeout = 1000;
            var spinWaitCounter = 10;

            retval.Initialize();

             while (!isDone)
            {
                SpinWait.SpinUntil(() => m_receivedData, spinWaitCounter);

                isDone = m_receivedData;
                if (j > maxTimeout)
                {
                    timeOut = true;
                    break;
                }


                j++;
            }

            if (m_receivedData)
            {
                // Cleared before reading, so the next Receive waits for a fresh notification
                // rather than seeing this one.
                m_receivedData = false;

                object receiveData = new object();
                if (ReceivePacket(ref receiveData) > 0)
                {
                    retval = (byte[])receiveData;
                }
                else
                {
                    retval = null;
                }
            }
            else if (timeOut)
            {
                retval = null;
            }

            return retval;
        }

        /// <summary>
        /// Hands out the latest stored reply by reference and returns its length. When nothing has
        /// arrived since the last send, data is left as passed in and 0 is returned, which Receive
        /// turns into null.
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
        /// The steps run in order: challenge, establish connection, verify passcode, read panel
        /// status, data-lock check, then authentication notice. Each step runs only when the
        /// previous one succeeds, and a failing step raises a status event and leaves retVal false.
        /// Connected becomes true once the connection is established. Failures before that point
        /// only return false, while failures after it end communication and disconnect.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            var retVal = false;
            Connected = false;

            // Set before the first command, so every packet built during the handshake is
            // encrypted with the current passcode.
            m_wrapper.Encryptor.Passcode = Passcode;

            var e0X33GetChallengeReply =
                await new E0x33GetChallenge(this).ExecuteAsync() as E0x33GetChallengeReply;
            RaiseStatusChangeEvent("GV3WebConnect-Initiating handshake with panel");

            Logger.Debug($"E0x33GetChallenge Reply Type: {e0X33GetChallengeReply.Type}");
            if (e0X33GetChallengeReply.Type == PanelReplyType.Ack)
            {
               
                // Static keys are in force while the establish-connection packet is built from the
                // challenge reply. Once it is acknowledged, the variable keys take over.
                m_wrapper.AntiReplayer.SetStaticKey(m_wrapper.AntiReplayer.tkey1, m_wrapper.AntiReplayer.tkey2);
                var e0X34EstablishConnection = new E0x34EstablishConnection(this);
                e0X34EstablishConnection.BuildPacket(e0X33GetChallengeReply, m_wrapper.Encryptor);
                if ((await e0X34EstablishConnection.ExecuteAsync()).Type == PanelReplyType.Ack)
                {
                    m_wrapper.AntiReplayer.SetVariableKey(m_wrapper.AntiReplayer.tkey1, m_wrapper.AntiReplayer.tkey2);
                    Connected = true;
                    var e0X20VerifyRpsPasscode = new E0x20VerifyRPSPasscode(this);
                    e0X20VerifyRpsPasscode.BuildPacket(m_wrapper.Encryptor);
                    if ((await e0X20VerifyRpsPasscode.ExecuteAsync()).Type == PanelReplyType.Ack)
                    {
                        //Read the panel type  to verify it is correct panel
                        E0x1ARequestPanelStatus requestPanelStatus = new E0x1ARequestPanelStatus(this);
                        await requestPanelStatus.ExecuteAsync();
                        // A different product type name is recorded in PanelTypesMatch and
                        // PanelTypesName for the caller, with no status event. An unsuccessful
                        // status read with a matching name also ends here without an event.
                        if (requestPanelStatus.Reply.Success && (requestPanelStatus.Reply.ProductTypeName == panelTypeStr))
                        {
                            //Verify its okay to work on a panel that is alarming or armed.
                            if (OnConnectionValid != null)
                            {
                                PanelConnectionEventArgs e = new PanelConnectionEventArgs();
                                e.Require = ValidRequireType.CHECK_DATA_LOCK;
                                // The handler is asked with CHECK_DATA_LOCK, and a false answer
                                // stops the handshake with DATALOCK_INVALID.
                                if (!(await OnConnectionValid(e)))
                                {
                                    this.RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
                                }
                                else
                                {
                                    E0x35NotifyRPSAuthenticated notifyRPSAuthenticated = new E0x35NotifyRPSAuthenticated(this);
                                    await notifyRPSAuthenticated.ExecuteAsync();
                                    {
                                        if (notifyRPSAuthenticated.Reply.Success)
                                        {
                                            this.RaiseStatusChangeEvent("Secure connection established.");
                                            retVal = true;
                                        }
                                        else
                                        {
                                            this.RaiseStatusChangeEvent("RPS Authentication failed.");
                                        }
                                    }

                                }
                            }
                            else
                            {
                                RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
                            }

                        }
                        else if (requestPanelStatus.Reply.ProductTypeName != panelTypeStr)
                        {
                            PanelTypesMatch = false;
                            PanelTypesName = requestPanelStatus.Reply.ProductTypeName;
                        }

                    }
                    else
                    {
                        RaiseStatusChangeEvent("Unable to connect to the panel, please check passcode setting ", PanelStatusType.PANEL_BUSY);
                    }
                }
                else
                {
                    RaiseStatusChangeEvent("Unable to connect to the panel, please check passcode setting ", PanelStatusType.PANEL_OFFLINE);
                }
            }
            else
            {
                RaiseStatusChangeEvent("Unable to connect to the panel", PanelStatusType.PANEL_OFFLINE);
            }

            // The heartbeat, every 15000 ms, starts only after the whole chain succeeded and
            // KeepAlive is on.
            if (Connected & retVal)
            {
                if (KeepAlive)
                {
                    StartHeartBeat(15000);
                }
            }
            else if (Connected)
            {
                //We are connected but an error occurred in the handshake process
                var endCommunication = new E0x1EEndCommunication(this);

                // The hang-up packet goes out before Disconnect closes the client, so the panel is
                // told to end the session while the link is still open.
                endCommunication.BuildPacket(EndCommunicationOption.HangUpWithOKEvent);
                await endCommunication.ExecuteAsync(false);
                Disconnect();
            }

            return retVal;
        }

        /// <summary>
        /// Callback given to the client in ConnectAsync. Each call replaces any earlier stored
        /// reply, so only the newest one can be read.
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

        /// <summary>
        /// Clears m_receivedData and records the send time before transmitting, so a notification
        /// left from an earlier exchange cannot satisfy the next Receive.
        /// </summary>
        public virtual async Task SendAsync(byte[] data)
        {
            var packet = data;

            m_receivedData = false;
            m_lastSendTime = DateTime.Now;

            await SendPacketAsync(packet);
        }

        /// <summary>
        /// Wraps the raw command first. With waitReply, the wrapped bytes go through the
        /// two-argument overload, and the AntiReplayer variable keys are set again after the reply.
        /// Without it, the packet is logged, sent and null is returned.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply)
        {
            var wrappedCommand = m_wrapper.ApplyWrapper(command);

            Logger.Debug(BitConverter.ToString(wrappedCommand));

            if (waitReply)
            {
                var response = await WriteAndGetResponseAsync(wrappedCommand, commandName);
                m_wrapper.AntiReplayer.SetVariableKey(m_wrapper.AntiReplayer.tkey1, m_wrapper.AntiReplayer.tkey2);
                return response;
                
            }
            else
            {
                var dataBuffer = new byte[1024];
                dataBuffer.Initialize();

                // The first byte of the wrapped packet is logged as its sequence number.
                m_sessionLog.Info($"XMIT Seq {(int)wrappedCommand[0]}-{wrappedCommand.PrintableByteArray()}");
                await SendAsync(wrappedCommand);
                return null;
            }
        }

        /// <summary>
        /// Sends once and reads one reply through Receive. A missing or empty reply raises a "Retry
        /// #1" status event, then the connector disconnects and throws ConnectionTimeoutException.
        /// A reply that is present is unwrapped with RemoveWrapper before being returned.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] response = null;
            byte[] packetWithoutCobox = null;

            var packet = packetToSend;
            var attempts = 0;
            var dataBuffer = new byte[1024];
            dataBuffer.Initialize();

            m_sessionLog.Info($"XMIT Seq {(int)packet[0]}-{packet.PrintableByteArray()}");
            Logger.Debug($"XMIT Seq {(int)packet[0]}-{packet.PrintableByteArray()}");

            while (attempts < 1)
            {
                Logger.Debug(BitConverter.ToString(packet));
                await SendAsync(packet);
                response = Receive();
                if (response != null && response.Length != 0)
                {
                    m_sessionLog.Info($"RECV Seq {(int)packet[0]}-{response.PrintableByteArray()}");
                    Logger.Debug($"RECV Seq {(int)packet[0]}-{response.PrintableByteArray()}");
                    break;
                }

                attempts++;
                RaiseStatusChangeEvent("Retry #" + attempts, PanelStatusType.PANEL_RETRY_CONNECT);
            }

            if (attempts >= 1)
            {
                Disconnect();
                throw new ConnectionTimeoutException("Connection Timed Out");
            }

            if (response != null && response.Length != 0)
            {
                packetWithoutCobox = m_wrapper.RemoveWrapper(response);
            }

            return packetWithoutCobox;
        }

        #region IDisposable Support

        // ReSharper disable once UnusedMember.Global
        ~GV3MobileWebConnectConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes this class's client only when called from Dispose(). This class's disposed flag
        /// lets base.Dispose run just once.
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
