/*
 * Talks to a panel over UDP without SSL, through a Network object that does the socket work and
 * signals each arrival with an event. Requests are wrapped, encrypted and sent, then the connector
 * polls for a reply, which is decrypted and unwrapped. A request is resent up to five times before
 * the link is dropped and a timeout exception is thrown. PerformHandShakeAsync runs the
 * Diffie-Hellman key setup, encryption check, data lock callback and authentication notice in a
 * fixed order before Connected is set. An optional heartbeat sends a status request after an idle
 * period. Sending, receiving and heartbeat control are virtual so derived connectors can replace
 * them.
 */
using BasePanel.Commands.Execute;
using BasePanel.Commands.Helper;
using BasePanel.Encryption;
using BasePanel.Encryption.Interfaces;
using BasePanel.Enums;
using BasePanel.Log;
using BasePanel.PacketWrappers;
using BasePanel.Utils;
using DalleLix;
using RPSM;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using static BasePanel.Utils.Utilities;

namespace BasePanel.Connectors
{
    public class UDPConnector : BasePanelConnector
    {
        /// <summary>
        /// Created in the constructor and owned here. It holds the panel address, opens and closes
        /// the link, sends, and buffers arrivals, and it is disposed in Dispose(true).
        /// </summary>
        protected Network m_ixdalinComm;
        protected PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;
        /// <summary>
        /// Set by the receive event, and cleared before each send and after a reply is consumed.
        /// This keeps a stale arrival from answering the next request.
        /// </summary>
        protected bool m_receivedData;
        /// <summary>
        /// Updated on every send, and used as the start of the heartbeat idle interval.
        /// </summary>
        protected DateTime m_lastSendTime = DateTime.Now;
        /// <summary>
        /// Idle milliseconds before the heartbeat sends a status request. StartHeartBeat overwrites
        /// it.
        /// </summary>
        protected int m_threadMS = 15000;

        /// <summary>
        /// Send-and-wait attempts allowed per request before disconnecting and throwing.
        /// </summary>
        const int MAX_RETRIES = 5;

        /// <summary>
        /// Declared as the interface, but the handshake casts it to DiffieHellmanEncryptionService
        /// to set DoEncrypt and DH. Another implementation assigned here would make those casts
        /// throw InvalidCastException.
        /// </summary>
        protected IEncryptionService m_encryptor;
        /// <summary>
        /// Volatile because the background heartbeat reads it while callers write it. True ends the
        /// loop.
        /// </summary>
        protected volatile bool m_threadDone;
        protected CancellationTokenSource m_threadToken;
        /// <summary>
        /// While true, the heartbeat keeps polling but sends nothing.
        /// </summary>
        protected volatile bool m_pauseWatchDog;
        private bool disposed;

        /// <summary>
        /// Protected, so derived connectors frame packets with the same instance used here for
        /// applying and removing the framing.
        /// </summary>
        protected Gv3Step2PacketWrapper wrapper = new Gv3Step2PacketWrapper();

        /// <summary>
        /// Stored on m_ixdalinComm.LocalIP and used as the destination address by SendAsync.
        /// </summary>
        public String PanelIP
        {
            get
            {
                return m_ixdalinComm.LocalIP;
            }
            set
            {
                m_ixdalinComm.LocalIP = value;
            }
        }
        /// <summary>
        /// Passed as a string to OpenAsync and SendAsync, and must be non-blank before
        /// ConnectAsync.
        /// </summary>
        public string PanelPort { get; set; }
        /// <summary>
        /// Used only as the open timeout. Reply waits depend on the Receive parameters.
        /// </summary>
        public int TimeoutMilliseconds { get; set; }

        /// <summary>
        /// Starts with keep-alive off, a 3000 ms open timeout and encryption disabled, and hooks
        /// the arrival event before anything is opened.
        /// </summary>
        public UDPConnector()
        {
            KeepAlive = false;
            m_ixdalinComm = new Network();
            TimeoutMilliseconds = 3 * 1000;
            m_ixdalinComm.OnReceive += new Network.DataEvent(m_ixdalinComm_OnReceive);
            m_encryptor = new DiffieHellmanEncryptionService();
            m_encryptor.DoEncrypt = false;
        }

        private void m_ixdalinComm_OnReceive()
        {
            m_receivedData = true;
        }

        /// <summary>
        /// Port and address are checked before any setting changes. The method returns true once
        /// OpenAsync completes, and errors surface as exceptions.
        /// </summary>
        public override async Task<bool> ConnectAsync()
        {
            if (string.IsNullOrWhiteSpace(PanelPort))
            {
                throw new ArgumentNullException("Panel port can not be null or blank");
            }
            if (string.IsNullOrWhiteSpace(PanelIP))
            {
                throw new ArgumentNullException("Panel IP can not be null or blank");
            }
            m_ixdalinComm.UseSSL = false;

            m_ixdalinComm.Transport = DalleLix.Network.Protocol.UDP;
            await m_ixdalinComm.OpenAsync(PanelPort, TimeoutMilliseconds);

            return true;
        }

        /// <summary>
        /// Errors from StopHeartBeat or Close are swallowed so that Connected is reset. With the
        /// StopHeartBeat defined here, m_threadDone is already true, so true is returned.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                StopHeartBeat();
                m_ixdalinComm.Close();
            }
            catch (Exception)
            {
                // Proceed to return thread done
            }
            Connected = false;
            return m_threadDone;
        }

        /// <summary>
        /// Sends data using blocking UDP socket
        /// </summary>
        /// <param name="data">Raw bytes to send</param>
        public virtual async Task SendAsync(byte[] data)
        {
            try
            {
                byte[] processedPacket = m_encryptor.Encrypt(data);
                // Cleared just before sending so the next Receive waits for a fresh arrival. The
                // send time restarts the heartbeat idle clock. No status event is raised for a
                // send.
                m_receivedData = false;
                m_lastSendTime = DateTime.Now;
                await m_ixdalinComm.SendAsync(processedPacket, PanelIP, PanelPort);
            }
            catch (Exception err)
            {
                // Any failure, including one in Encrypt, is logged with its stack trace and
                // rethrown as a plain Exception carrying only the message.
                Logger.Debug("UDP Connector can't send command to panel, please check network \n" + err.StackTrace);
                throw new Exception("UDP Connector can't send command to panel, please check network \n" + err.Message);
            }
        }

        /// <summary>
        /// Receives blocking UDP socket
        /// </summary>
        /// <returns>Raw bytes of the response</returns>
        public virtual byte[] Receive(int MAXWAIT = 1000, int WAITAMOUNT = 10)
        {
            // Polls the arrival flag in WAITAMOUNT ms slices and times out after counter passes
            // MAXWAIT, about ten seconds with the defaults (1002 slices of 10 ms). The method
            // returns the decrypted reply, or an empty array on timeout or a zero-byte read.
            byte[] buf = new byte[0];
            int received = 0;
            bool done = false;
            int counter = 0;
            bool timeout = false;

            buf.Initialize();
            while (!done)
            {
                // Returns early when the flag is set, and otherwise after WAITAMOUNT ms.
                SpinWait.SpinUntil(() => m_receivedData, WAITAMOUNT);
                done = m_receivedData;
                if (counter > MAXWAIT)//it should be quick over the local network, so we cap this
                {
                    timeout = true;
                    break;
                }
                counter++;
            }
            // A flag set during the final slice is still read, even after the timeout was
            // recorded.
            if (m_receivedData)
            {
                m_receivedData = false;
                string strTmp = "";
                object objPanelResponse = new object();
                try
                {
                    // Fills objPanelResponse and returns a byte count. A socket error is reported
                    // as PANEL_OFFLINE before being rethrown.
                    received = m_ixdalinComm.Receive(ref objPanelResponse, ref strTmp);
                    Logger.Trace("UDP Counter/Receive [{0}][{1}]", counter, received);
                }
                catch (SocketException err)
                {
                    RaiseStatusChangeEvent(err.Message, PanelStatusType.PANEL_OFFLINE);
                    throw err;
                }
                if (received > 0)
                {
                    buf = (byte[])objPanelResponse;
                    return m_encryptor.Decrypt(buf);
                }
            }
            else if (timeout == true)
            {
                // Raised on every timed-out attempt, so a request that fails completely produces
                // five offline statuses, each followed by a retry status.
                RaiseStatusChangeEvent("Receiving panel response via UDP timeout", PanelStatusType.PANEL_OFFLINE);
            }
            return buf;
        }

        /// <summary>
        /// Wraps once, then sends and receives until a reply is neither null nor empty. Every miss
        /// raises PANEL_RETRY_CONNECT with the attempt number. After five misses the link is closed
        /// and ConnectionTimeoutException is thrown. On success the framing is removed from the
        /// reply before it is returned.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] buf = null;
            byte[] packetWithoutCobox = null;
            byte[] packet = wrapper.ApplyWrapper(packetToSend);
            int attempts = 0;
            new byte[1024].Initialize();
            // Logs the first byte of the wrapped packet as Seq, so an empty wrapped packet would
            // throw IndexOutOfRangeException here.
            m_sessionLog.Info(String.Format("XMIT Seq {0}-{1}", (int)packet[0], packet.PrintableByteArray()));
            while (attempts < MAX_RETRIES)
            {
                await SendAsync(packet);
                buf = Receive();
                if (buf != null && buf.Length != 0)
                {
                    m_sessionLog.Info(String.Format("RECV Seq {0}-{1}", (int)packet[0], buf.PrintableByteArray()));
                    break;
                }
                attempts++;
                RaiseStatusChangeEvent("Retry #" + attempts.ToString(), PanelStatusType.PANEL_RETRY_CONNECT);
            }
            // Reached only when all five attempts missed, because a usable reply breaks out of the
            // loop earlier.
            if (attempts >= MAX_RETRIES)
            {
                Disconnect();
                throw new BasePanel.Connectors.Exceptions.ConnectionTimeoutException("Connection Timed Out");
            }
            if (buf != null && buf.Length != 0)
            {
                packetWithoutCobox = wrapper.RemoveWrapper(buf);
            }

            return packetWithoutCobox;
        }

        /// <summary>
        /// Each step runs only if the previous reply succeeded: identify, send generator and prime,
        /// take salt and public key, compute the session key, send our public key, enable
        /// encryption, check it, validate the data lock, and notify authentication. Connected and a
        /// true result come only from the last step.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            bool retVal = false;
            bool encryptionSuccess = false;
            bool isDatalockVaild = false;
            IxdalinDH ixdalinDH = new IxdalinDH();
            ixdalinDH.Passcode = Passcode;
            //start out with unencrypted packets
            m_encryptor.DoEncrypt = false;

            RaiseStatusChangeEvent("UDP-Initiating handshake with panel");
            // Start is called before BuildPacket reads Generator and Prime.
            ixdalinDH.Start();

            #region Send WhatAreYou
            //First step,find the panel type and revision 
            RaiseStatusChangeEvent("Initiating key exchange");
            E0x49WhatAreYou whatAreYouRequest = new E0x49WhatAreYou(this);
            await whatAreYouRequest.ExecuteAsync(true);
            // Requires a successful reply, no busy flag, and a description matching panelTypeStr
            // by case-sensitive ordinal comparison.
            if (whatAreYouRequest.Reply.Success == true &&
                whatAreYouRequest.Reply.BusyWithRPS == false &&
                whatAreYouRequest.Reply.BusyWithAutomation == false &&
                whatAreYouRequest.Reply.BusyWithIthing == false &&
                whatAreYouRequest.Reply.PanelDescriptionStr == panelTypeStr)
            {
                #endregion
                RaiseStatusChangeEvent("Setting encryption");
                E0x4ASetupEncryption setupEncryptCommand = new E0x4ASetupEncryption(this);
                // The generator and prime come from ixdalinDH, so Start must run before this packet
                // is built.
                setupEncryptCommand.BuildPacket(ixdalinDH.Generator, ixdalinDH.Prime, RPSEnums.ProductTypes.RPS);
                await setupEncryptCommand.ExecuteAsync(true);
                if (setupEncryptCommand.Reply.Success == true)
                {
                    ixdalinDH.Salt = setupEncryptCommand.Reply.Salt;
                    ixdalinDH.PublicKeyB = setupEncryptCommand.Reply.PublicKeyB;
                    RaiseStatusChangeEvent("Calculating keys");
                    ixdalinDH.CalculatePrivateSessionKey();
                    RaiseStatusChangeEvent("Exchanging keys");
                    E0x4BSendPublicKey sendPublicKeyCommand = new E0x4BSendPublicKey(this);
                    sendPublicKeyCommand.BuildPacket(ixdalinDH.PublicKeyA);
                    await sendPublicKeyCommand.ExecuteAsync(true);
                    // Once the panel accepts our public key, encryption is switched on through the
                    // concrete service before the check command, so the check and all later
                    // traffic use the key holder in ixdalinDH.
                    if (sendPublicKeyCommand.Reply.Success == true)
                    {
                        ((DiffieHellmanEncryptionService)m_encryptor).DoEncrypt = true;
                        ((DiffieHellmanEncryptionService)m_encryptor).DH = ixdalinDH;
                        RaiseStatusChangeEvent("Checking encryption");
                        E0x4CCheckEncryption checkEncryptCommand = new E0x4CCheckEncryption(this);
                        checkEncryptCommand.BuildPacket(ixdalinDH);
                        await checkEncryptCommand.ExecuteAsync(true);
                        if (checkEncryptCommand.Reply.Success == true)
                        {
                            RaiseStatusChangeEvent("Connection encrypted");
                            RaiseStatusChangeEvent("Establishing credentials");
                            encryptionSuccess = true;
                            // With no callback, the data lock counts as invalid. DATALOCK_INVALID
                            // is raised here and again below, and the link is disconnected.
                            if (OnConnectionValid != null)
                            {
                                PanelConnectionEventArgs eventArgs = new PanelConnectionEventArgs();
                                eventArgs.Require = ValidRequireType.CHECK_DATA_LOCK;
                                isDatalockVaild = await OnConnectionValid(eventArgs);
                            }
                            else
                            {
                                RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
                            }
                            if (!isDatalockVaild)
                            {
                                RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
                                retVal = false;
                                Disconnect();
                            }
                            else
                            {
                                // Sent only after the data lock passes. A failed reply leaves
                                // retVal false and Connected unchanged.
                                E0x35NotifyRPSAuthenticated rpsAuthenticateCommand = new E0x35NotifyRPSAuthenticated(this);
                                await rpsAuthenticateCommand.ExecuteAsync(true);
                                if (rpsAuthenticateCommand.Reply.Success)
                                {
                                    RaiseStatusChangeEvent("Secure connection established.");
                                    retVal = true;
                                    this.Connected = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The checks run in priority order, so only the first matching reason is reported.
                if (whatAreYouRequest.Reply.BusyWithRPS)
                {
                    RaiseStatusChangeEvent("Panel is busy with RPS. ", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.BusyWithIthing)
                {
                    RaiseStatusChangeEvent("Panel is busy with iThing. ", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.BusyWithAutomation)
                {
                    RaiseStatusChangeEvent("Panel is busy with automation.", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.PanelDescriptionStr != panelTypeStr)
                {
                    // No status event is raised, so callers read PanelTypesMatch and
                    // PanelTypesName to learn the panel type that was reported.
                    PanelTypesMatch = false;
                    PanelTypesName = whatAreYouRequest.Reply.PanelDescriptionStr;
                    //Don't change any staus report
                }
                else
                {
                    // BitConverter.ToString writes hyphen-separated hex, so bytes 1 and 162 appear
                    // as "01-A2".
                    string bytes = BitConverter.ToString(whatAreYouRequest.Reply.RawPayload);
                    RaiseStatusChangeEvent("Can't connect to panel, incorrect responses:" + bytes, PanelStatusType.PANEL_BUSY);
                }
                // Every identification failure disconnects, and retVal keeps its initial false.
                Disconnect();
            }
            // After any unfinished handshake, this clears the key holder and switches encryption
            // off. It is skipped when no DH was ever attached.
            if (encryptionSuccess == false || retVal == false)
            {
                if (ixdalinDH != null)
                {
                    if (((DiffieHellmanEncryptionService)m_encryptor).DH != null)
                    {
                        ((DiffieHellmanEncryptionService)m_encryptor).DH.Clear();
                        ((DiffieHellmanEncryptionService)m_encryptor).DoEncrypt = false;
                    }
                }
            }
            // The heartbeat starts only after a full success with KeepAlive set, using a fixed
            // 15000 ms threshold.
            if (!isDatalockVaild)
            {
                retVal = false;
            }
            else
            {
                if (this.Connected && retVal)
                {
                    if (KeepAlive)
                    {
                        StartHeartBeat(15 * 1000);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Only stores the interval unless Connected is true. Each call creates a new token source
        /// and starts a loop that is not awaited. Repeated calls run extra loops, and only the
        /// newest token is kept.
        /// </summary>
        internal virtual void StartHeartBeat(int milliseconds = 15 * 1000)
        {
            m_threadMS = milliseconds;
            if (this.Connected == true)
            {
                m_threadToken = new CancellationTokenSource();
                m_threadDone = false;
                Task.Run(async () => await HeartBeatThreadAsync(m_threadToken), m_threadToken.Token);
            }
        }

        /// <summary>
        /// m_threadDone is set regardless of KeepAlive, and the loop sees it within about a second.
        /// The token is cancelled only when KeepAlive is set.
        /// </summary>
        internal virtual void StopHeartBeat()
        {
            m_threadDone = true;
            if (KeepAlive)
            {
                m_threadToken?.Cancel();
            }
        }

        /// <summary>
        /// Each pass captures the stop state once and waits about one second, since SpinUntil tests
        /// a value that cannot change during the wait. It then sends a status request when the idle
        /// time reaches m_threadMS. An exception ends the loop, and nothing here restarts it.
        /// </summary>
        protected async Task HeartBeatThreadAsync(CancellationTokenSource token = null)
        {
            while (m_threadDone == false)
            {
                // Without a token, m_threadDone alone signals cancellation.
                bool isCancelled = token == null ? m_threadDone : token.IsCancellationRequested;
                //cancel loop if pause or stop
                SpinWait.SpinUntil(() => isCancelled, 1000);
                if (isCancelled)
                {
                    return;
                }
                if (m_threadDone == true)
                {
                    //this is critical to stop exception on shutdown
                    break;
                }
                // Example: with m_threadMS at 15000 and 14.5 s since the last send, only a debug
                // line is written. About a second later the status request goes out.
                if ((DateTime.Now - m_lastSendTime).TotalMilliseconds >= m_threadMS)
                {
                    if (m_pauseWatchDog == false && m_threadDone == false)
                    {
                        try
                        {
                            E0x1ARequestPanelStatus ticklerCommand = new E0x1ARequestPanelStatus(this);
                            await ticklerCommand.ExecuteAsync(true);
                            RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");
                            if (ticklerCommand.Reply.Success == true)
                            {
                                RaiseStatusChangeEvent("HeartBeat Revision: " + ticklerCommand.Reply.Revision);
                            }
                        }
                        catch (Exception err)
                        {
                            //exceptions here are very serious and indicate problems with 
                            //the connection which will break all other communications.
                            Logger.Debug(err, "Heartbeat unknow error");
                            break;
                        }
                    }
                }
                else
                {
                    Logger.Debug("No need for heartbeat. Elapsed time: {0} ", (DateTime.Now - m_lastSendTime).TotalMilliseconds);
                }
            } //while (m_threadDone == false)
        }

        /// <summary>
        /// With waitReply false, the packet is wrapped, logged and sent once, with no read and no
        /// retry, and null is returned. A later reply leaves m_receivedData set until the next send
        /// clears it.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply)
        {
            if (waitReply)
            {
                return await WriteAndGetResponseAsync(command, commandName);
            }
            else
            {
                byte[] packet = wrapper.ApplyWrapper(command);

                new byte[1024].Initialize();

                m_sessionLog.Info(String.Format("XMIT Seq {0}-{1}", (int)packet[0], packet.PrintableByteArray()));
                await SendAsync(packet);
            }
            return null;
        }

        ~UDPConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// m_ixdalinComm is disposed only on the explicit path, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Guarded by its own flag, so repeated calls do nothing.
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (m_ixdalinComm != null)
                    {
                        m_ixdalinComm.Dispose();
                    }
                }
                this.disposed = true;
            }
        }

        /// <summary>
        /// SuppressFinalize stops the finalizer from calling Dispose(false) after this explicit
        /// dispose.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
