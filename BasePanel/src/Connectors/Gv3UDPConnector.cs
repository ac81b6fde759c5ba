/*
 * Talks to a panel over UDP, wrapping each outgoing command with a packet wrapper that holds an
 * XOR encryptor and an anti-replay key pair, and unwrapping each reply. Commands enter through the
 * three-argument WriteAndGetResponseAsync, which wraps the bytes and either sends them once or
 * hands them to the two-argument overload. That overload sends, polls Receive and retries up to
 * five times. Receive learns that data has arrived through the m_receivedData flag, which the
 * network receive event sets and SendAsync clears before each send. ConnectAsync must open the
 * socket before PerformHandShakeAsync runs its chain of commands, which switches the anti-replay
 * keys from static to variable once the panel accepts the connection.
 */
using BasePanel.Commands;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Reply;
using BasePanel.Connectors.Exceptions;
using BasePanel.Encryption;
using BasePanel.PacketWrappers;
using BasePanel.Utils;

using DalleLix;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace BasePanel.Connectors
{


    public class Gv3UDPConnector : UDPConnector
    {

        #region member variables
        /// <summary>
        /// Number of send-and-receive rounds WriteAndGetResponseAsync makes before it disconnects
        /// and throws a timeout.
        /// </summary>
        private const int MAX_RETRIES = 5;
        #endregion //member variables

        /// <summary>
        /// Used by every send and receive path, and its anti-replay keys change during the
        /// handshake and after each awaited reply, so commands must pass through this one instance
        /// in order.
        /// </summary>
        protected Gv3Step1PacketWrapper m_wrapper = new Gv3Step1PacketWrapper();

        #region constructor
        public Gv3UDPConnector()
        {
            // Heartbeat is off by default, so PerformHandShakeAsync starts none unless a caller
            // turns KeepAlive on.
            this.KeepAlive = false;

            this.m_ixdalinComm = new Network();

            this.TimeoutMilliseconds = 3000;

            // The handler only raises a flag; Receive pulls the bytes later.
            this.m_ixdalinComm.OnReceive += new Network.DataEvent(m_ixdalinComm_OnReceive);

            this.m_encryptor = new ExclusiveOrEncryptionService();
            this.m_encryptor.DoEncrypt = true;

            // The wrapper gets the same encryptor object, so setting its Passcode during the
            // handshake also affects m_encryptor.
            this.m_wrapper.Encryptor = (ExclusiveOrEncryptionService)this.m_encryptor;
        }
        #endregion //constructor

        #region Events
        private void m_ixdalinComm_OnReceive()
        {
            // Read by the polling loop in Receive, and cleared by SendAsync before a send and by
            // Receive once it consumes the notification.
            this.m_receivedData = true;
        }
        #endregion //Events

        #region Public Methods
        public override async Task<bool> ConnectAsync()
        {
            // Both checks throw before any socket is opened, and whitespace-only values count as
            // blank.
            if (string.IsNullOrWhiteSpace(this.PanelPort))
            {
                throw new ArgumentNullException("Panel port can not be null or blank");
            }
            if (string.IsNullOrWhiteSpace(this.PanelIP))
            {
                throw new ArgumentNullException("Panel IP can not be null or blank");
            }

            this.m_ixdalinComm.UseSSL = false;

            this.m_ixdalinComm.Transport = Network.Protocol.UDP;

            await this.m_ixdalinComm.OpenAsync(this.PanelPort, this.TimeoutMilliseconds);

            // The method returns true whenever OpenAsync completes without throwing; it has no
            // path that returns false.
            return true;
        }

        public override bool Disconnect()
        {
            // Errors from stopping the heartbeat or closing the socket are swallowed so that
            // Connected is still cleared.
            try
            {
                this.StopHeartBeat();
                this.m_ixdalinComm.Close();
            }
            catch { }

            this.Connected = false;

            // The return value is m_threadDone, not whether the close succeeded.
            return this.m_threadDone;
        }

        #region Async Methods
        public override async Task SendAsync(byte[] data)
        {
            string ip;
            ip = this.PanelPort;
            string port;
            port = this.PanelIP;

            object boxedData = data;

            // Cleared before sending so that Receive waits for a notification raised after this
            // packet goes out, not one left over from an earlier exchange.
            this.m_receivedData = false;

            this.m_lastSendTime = DateTime.Now;

            try
            {
                await this.m_ixdalinComm.SendAsync(boxedData, port, ip);
            }
            catch (Exception ex)
            {
                Logger.Debug("UDP Connector can't send command to panel, please check network \n" + ex.StackTrace);
                // The caught exception is replaced by a plain Exception that carries only its
                // message, so callers cannot catch a SocketException from this method.
                throw new Exception("UDP Connector can't send command to panel, please check network \n" + ex.Message);
            }
        }

        /// <summary>
        /// Polls for a received datagram and returns its bytes, or null on timeout. Each loop pass
        /// spins up to WAITAMOUNT milliseconds and counts one pass. With the defaults the loop
        /// gives up once wait exceeds 1000, which is 1002 passes of up to 10 ms, roughly ten
        /// seconds.
        /// </summary>
        public override byte[] Receive(int MAXWAIT = 1000, int WAITAMOUNT = 10)
        {
            byte[] retVal = new byte[1024];
            int read = 0;
            bool done = false;

            int wait = 0;
            bool isTimeOut = false;

            retVal.Initialize();

            while (!done)
            {
                // SpinUntil returns as soon as the flag is set, so a pass that sees data is
                // usually shorter than WAITAMOUNT.
                SpinWait.SpinUntil(() => this.m_receivedData, WAITAMOUNT);

                done = this.m_receivedData;
                
                // This check also runs on a pass where data arrived. In that case isTimeOut is
                // set, but the data is still read below because the flag is tested first.
                if (wait > MAXWAIT)
                {
                    isTimeOut = true;
                    break;
                }
                wait++;
            }


            if (this.m_receivedData)
            {
                // Clearing the flag before reading means the next Receive waits for a new event.
                this.m_receivedData = false;
                string ip = "";             

                object rxObject = new object();
               
                try
                {
                    read = this.m_ixdalinComm.Receive(ref rxObject, ref ip);
                    Logger.Trace("Gv3 UDP Connector Counter/Receive [{0}][{1}]", wait, read);
                }
                catch(SocketException ex)
                {
                    throw ex;
                }

                if (read > 0)
                {
                    // On success the 1024-byte buffer allocated above is dropped, and the returned
                    // array is whatever the network layer placed in rxObject.
                    retVal = (byte[])rxObject;
                }
                else     // should not occur
                {
                    retVal = null;
                }
            }
            else if (isTimeOut)
            {
                retVal = null;
            }

            return retVal;
        }

        /// <summary>
        /// Sends an already wrapped packet and waits for a reply, resending up to MAX_RETRIES
        /// times. For example, if the panel answers only on the third send, attempts ends at 2, two
        /// retry events are raised, and the reply is unwrapped and returned. If all five rounds
        /// time out, the connector disconnects and throws ConnectionTimeoutException.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] readBytes = null;                        
            byte[] packetWithoutCobox = null;                      
            byte[] packet = packetToSend;
            int attempts = 0;
            
            byte[] returnBadArray = new byte[1024];

            returnBadArray.Initialize();

            // packet[0] is logged as the sequence number, so packetToSend must hold at least one
            // byte.
            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(packet)));
            Logger.Debug(string.Format("XMIT Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(packet)));

            while (attempts < Gv3UDPConnector.MAX_RETRIES)
            {
                Logger.Debug(BitConverter.ToString(packet));

                await SendAsync(packet);

                readBytes = Receive(); // you can increase wait max to 2 secods with Receive(2000, 10)

                if (readBytes != null && readBytes.Length > 0)
                {                  
                    m_sessionLog.Info(string.Format("RECV Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(readBytes)));
                    Logger.Debug(string.Format("RECV Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(readBytes)));
                    break;
                }             
               
                attempts++;

                // A retry status is raised after every failed round, including the fifth, so
                // listeners see Retry #1 through Retry #5 before the timeout exception.
                RaiseStatusChangeEvent("Retry #" + attempts.ToString(), PanelStatusType.PANEL_RETRY_CONNECT);
            }

            if (attempts >= Gv3UDPConnector.MAX_RETRIES)
            {
                Disconnect();

                throw new ConnectionTimeoutException("Connection Timed Out");
            }

            if ((null != readBytes) && (readBytes.Length > 0))
            {
                // The reply is unwrapped by the same wrapper instance that wrapped the request, so
                // both use the current key state.
                packetWithoutCobox = m_wrapper.RemoveWrapper(readBytes);
            }

            return packetWithoutCobox;
        }

        /// <summary>
        /// Runs session setup as a strict chain in which each step runs only if the previous one
        /// was acknowledged: get challenge, establish connection, verify passcode, request panel
        /// status, check the data lock through OnConnectionValid, then notify that authentication
        /// succeeded. Returns true only when the whole chain succeeds. Each failure raises a status
        /// event instead of throwing, and a session that got past establishment is hung up at the
        /// end.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            bool retVal = false;

            Connected = false;

            // The passcode must be on the encryptor before the first command of the handshake is
            // wrapped.
            this.m_wrapper.Encryptor.Passcode = this.Passcode;

            E0x33GetChallenge ePreChallenge = new E0x33GetChallenge(this);
            E0x33GetChallengeReply prechallengeReply = (await ePreChallenge.ExecuteAsync(true)) as E0x33GetChallengeReply;

            RaiseStatusChangeEvent("GV3UDP-Initiating handshake with panel");

            if (prechallengeReply.Type == PanelReplyType.Ack)
            {
                // The keys are static for the challenge-response exchange and switch to variable
                // only after the panel acknowledges the connection.
                this.m_wrapper.AntiReplayer.SetStaticKey(this.m_wrapper.AntiReplayer.tkey1, this.m_wrapper.AntiReplayer.tkey2);

                BasePanel.Commands.Execute.E0x34EstablishConnection eEstablishConnection = new BasePanel.Commands.Execute.E0x34EstablishConnection(this);
                eEstablishConnection.BuildPacket(prechallengeReply, this.m_wrapper.Encryptor);
                PanelReply establishConnectionReply = await eEstablishConnection.ExecuteAsync(true);


                if (establishConnectionReply.Type == PanelReplyType.Ack) // success
                {
                    this.m_wrapper.AntiReplayer.SetVariableKey(this.m_wrapper.AntiReplayer.tkey1, this.m_wrapper.AntiReplayer.tkey2);

                    // Set before the later checks so that the cleanup below knows a session exists
                    // and hangs it up if a later step fails.
                    Connected = true;

                    BasePanel.Commands.Execute.E0x20VerifyRPSPasscode eVerifyRPS =new Commands.Execute.E0x20VerifyRPSPasscode(this);
                    eVerifyRPS.BuildPacket(   this.m_wrapper.Encryptor);
                    if ((await eVerifyRPS.ExecuteAsync(true)).Type == PanelReplyType.Ack)
                    {
                        E0x1ARequestPanelStatus eReqStatus = new E0x1ARequestPanelStatus(this);
                        await eReqStatus.ExecuteAsync(true);

                        // The product type reported by the panel must equal panelTypeStr exactly.
                        // A mismatch is recorded on the base class rather than reported as a
                        // status event.
                        if (eReqStatus.Reply.Success && eReqStatus.Reply.ProductTypeName == panelTypeStr)
                        {
                            if (OnConnectionValid != null)
                            {
                                PanelConnectionEventArgs eArgs = new PanelConnectionEventArgs();
                                eArgs.Require = ValidRequireType.CHECK_DATA_LOCK;
                                // The callback decides whether the data lock matches, and a false
                                // answer stops the handshake before the panel is told that
                                // authentication succeeded.
                                bool isVaild = await OnConnectionValid(eArgs);
                                if (!isVaild)
                                {
                                    RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
                                }
                                else
                                {
                                    E0x35NotifyRPSAuthenticated notifyRPSAuthenticated = new E0x35NotifyRPSAuthenticated(this);
                                    await notifyRPSAuthenticated.ExecuteAsync(true);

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
                            else
                            {
                                RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
                            }
                        }
                        else if(eReqStatus.Reply.ProductTypeName != panelTypeStr)
                        {
                            base.PanelTypesMatch = false;
                            base.PanelTypesName = eReqStatus.Reply.ProductTypeName;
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

            // Three outcomes follow. Full success keeps the session and may start a heartbeat with
            // 15000. Connected without success sends an end-communication command without waiting
            // for a reply and then disconnects. Never connected needs no cleanup.
            if (Connected & retVal)
            {
                if (KeepAlive)
                {
                    StartHeartBeat(  15000);
                }
            }
            else if (Connected) // need close the connecttion
            {               
                E0x1EEndCommunication eHangUp = new Commands.Execute.E0x1EEndCommunication(this);
                eHangUp.BuildPacket(EndCommunicationOption.HangUpWithOKEvent);
                await eHangUp.ExecuteAsync(false);

                this.Disconnect();
            }

            return retVal;
        }
        #endregion //Async Methods
        #endregion //Public Methods

        #region Write Methods
        /// <summary>
        /// Entry point for commands: wraps the raw command, then either runs the retrying exchange
        /// or sends once. After an awaited reply the anti-replay key is set to the variable key
        /// again, so each exchange leaves the wrapper ready for the next command. Without waitReply
        /// nothing is received and null is returned.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply)
        {
            byte[] wrapper = m_wrapper.ApplyWrapper(command);

            Logger.Debug(BitConverter.ToString(wrapper));

            if (waitReply)
            {
                byte[] packetReceived = await WriteAndGetResponseAsync(wrapper, commandName);

                this.m_wrapper.AntiReplayer.SetVariableKey(this.m_wrapper.AntiReplayer.tkey1, this.m_wrapper.AntiReplayer.tkey2);

                return packetReceived;

            }
            else
            {
                byte[] readBytes = new byte[1024];

                readBytes.Initialize();

                // The sequence byte is logged only to the session log on this path, not to the
                // debug logger.
                m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)wrapper[0], Utils.Utilities.PrintableByteArray(wrapper)));

                await SendAsync(wrapper);

                return null;
            }
        }
        #endregion //Write Methods

        #region IDispose
        bool disposed = false;
        /// <summary>
        /// This finalizer only marks the object disposed. The network object is released only when
        /// Dispose() is called.
        /// </summary>
        ~Gv3UDPConnector()
        {
            Dispose(false);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        protected override void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!disposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (disposing)
                {                  
                    if (m_ixdalinComm != null)
                    {
                        m_ixdalinComm.Dispose();
                    }                   
                }

                disposed = true;
            }
        }

        public override void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
