/*
 * Talks to a panel over TCP with SSL enabled, through a Network object that does the socket work
 * and signals each arrival with an event. Each request is wrapped, encrypted and sent, then the
 * connector polls for a reply, which is decrypted and unwrapped. A request is resent up to five
 * times before the link is dropped. PerformHandShakeAsync runs a fixed command sequence: it sets
 * up Diffie-Hellman keys, switches encryption on part way through, checks a data lock through the
 * OnConnectionValid callback, and only then marks the connector Connected. An optional background
 * heartbeat sends a status request whenever nothing has been sent for the configured idle time.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BasePanel.Commands.Execute;
using BasePanel.Commands.Helper;
using BasePanel.Connectors.Exceptions;
using BasePanel.Enums;
using BasePanel.Log;
using BasePanel.PacketWrappers;
using BasePanel.Utils;
using DalleLix;
using BasePanel.Encryption;
using static BasePanel.Connectors.BasePanelConnector;

namespace BasePanel.Connectors
{
    public class TCPConnector : BasePanelConnector
    {
        /// <summary>
        /// Created in the constructor and owned by this connector. It opens and closes the link,
        /// sends, and buffers received data, and it is disposed in Dispose(true).
        /// </summary>
        protected Network m_ixdalinComm;
        protected PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;
        /// <summary>
        /// Set by the receive event, and cleared by SendAsync before each send and by Receive after
        /// it consumes a reply. This keeps a flag left over from an earlier exchange from
        /// satisfying the next Receive.
        /// </summary>
        protected bool m_receivedData;
        /// <summary>
        /// Updated on every send. The heartbeat measures idle time from this value.
        /// </summary>
        protected DateTime m_lastSendTime = DateTime.Now;
        /// <summary>
        /// Idle time in milliseconds before the heartbeat sends a status request. StartHeartBeat
        /// overwrites it.
        /// </summary>
        protected int m_threadMS = 15000;

        /// <summary>
        /// Number of send-and-wait attempts WriteAndGetResponseAsync makes before it disconnects
        /// and throws.
        /// </summary>
        const int MAX_RETRIES = 5;

        /// <summary>
        /// Applied to every outgoing and incoming packet. The handshake keeps DoEncrypt off until
        /// the public key exchange succeeds, then hands it the key holder.
        /// </summary>
        protected DiffieHellmanEncryptionService m_encryptor;

        /// <summary>
        /// Volatile because the background heartbeat task reads it while callers set it. True tells
        /// the heartbeat loop to stop.
        /// </summary>
        protected volatile bool m_threadDone;
        protected CancellationTokenSource m_threadToken;
        /// <summary>
        /// While true, the heartbeat keeps looping but sends nothing.
        /// </summary>
        protected volatile bool m_pauseWatchDog;
        private bool disposed;

        /// <summary>
        /// One instance adds the framing to outgoing commands and strips it from replies.
        /// </summary>
        private Gv3Step2PacketWrapper wrapper = new Gv3Step2PacketWrapper();

        /// <summary>
        /// The address is stored on m_ixdalinComm.LocalIP and passed as the destination to
        /// m_ixdalinComm.SendAsync.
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
        /// Passed as a string to both OpenAsync and SendAsync, and must be non-blank before
        /// ConnectAsync.
        /// </summary>
        public string PanelPort { get; set; }
        /// <summary>
        /// Used only as the open timeout. Reply waiting is governed by the parameters of Receive.
        /// </summary>
        public int TimeoutMilliseconds { get; set; }

        /// <summary>
        /// Starts with keep-alive off, a 3000 ms open timeout and encryption disabled. The receive
        /// event is hooked before any connection is opened.
        /// </summary>
        public TCPConnector()
        {
            KeepAlive = false;
            m_ixdalinComm = new Network();
            TimeoutMilliseconds = 3 * 1000;
            m_ixdalinComm.OnReceive += new Network.DataEvent(m_ixdalinComm_OnReceive);
            m_encryptor = new DiffieHellmanEncryptionService();
            m_encryptor.DoEncrypt = false;
        }

        /// <summary>
        /// Only raises the flag. The bytes stay in m_ixdalinComm until Receive reads them.
        /// </summary>
        private void m_ixdalinComm_OnReceive()
        {
            m_receivedData = true;
        }

        /// <summary>
        /// Both checks run before any Network setting is changed, so a blank port or address fails
        /// without opening anything. The method returns true whenever OpenAsync completes, and
        /// failures surface as exceptions.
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
            m_ixdalinComm.UseSSL = true;

            m_ixdalinComm.Transport = DalleLix.Network.Protocol.TCP;
            await m_ixdalinComm.OpenAsync(PanelPort, TimeoutMilliseconds);

            return true;
        }

        /// <summary>
        /// Errors from stopping the heartbeat or closing the link are swallowed so that Connected
        /// is still reset. StopHeartBeat sets m_threadDone to true as its first step, so the value
        /// returned here is true.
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
        /// Sends data using blocking TCP socket
        /// </summary>
        /// <param name="data">Raw bytes to send</param>
        public async Task SendAsync(byte[] data)
        {
            try
            {
                byte[] processedPacket = m_encryptor.Encrypt(data);
                // Cleared just before the send so the following Receive waits for a new arrival.
                // Resetting the send time also restarts the heartbeat idle clock.
                m_receivedData = false;
                m_lastSendTime = DateTime.Now;
                int bytesSent = await m_ixdalinComm.SendAsync(processedPacket, PanelIP, PanelPort);

                // A status event is raised for every successful send, carrying the byte count from
                // the Network.
                RaiseStatusChangeEvent(string.Format("Send bytes {0}", bytesSent));
            }
            catch (Exception err)
            {
                // Any failure, including one inside Encrypt, is logged with its stack trace. It is
                // then rethrown as a plain Exception that carries only the original message, so
                // callers cannot catch the specific socket exception type.
                Logger.Debug("TCP Connector can't send command to panel, please check network \n" + err.StackTrace);
                throw new Exception("TCP Connector can't send command to panel, please check network \n" + err.Message);
            }
        }

        /// <summary>
        /// Receives blocking TCP socket
        /// </summary>
        /// <returns>Raw bytes of the response</returns>

        public byte[] Receive(int MAXWAIT = 1000, int WAITAMOUNT = 10)
        {
            // Polls the arrival flag in slices of WAITAMOUNT ms, checking for timeout after each
            // slice. With the defaults (1000, 10) the timeout fires once counter passes 1000,
            // after 1002 slices, roughly ten seconds. The method returns the decrypted reply, or
            // null when the wait times out or the read yields no bytes.
            byte[] buf = new byte[1024];
            int received = 0;
            bool done = false;
            int counter = 0;
            bool timeout = false;

            buf.Initialize();

            while (!done)
            {
                // SpinUntil returns as soon as the receive event sets the flag, and otherwise
                // after WAITAMOUNT ms.
                SpinWait.SpinUntil(() => m_receivedData, WAITAMOUNT);
                done = m_receivedData;
                if (counter > MAXWAIT)//it should be quick over the network, so we cap this
                {
                    timeout = true;
                    break;
                }
                counter++;
            }
            // A flag set during the final slice is still read here, even though the timeout branch
            // fired.
            if (m_receivedData)
            {
                m_receivedData = false;
                string strTmp = "";
                object objPanelResponse = new object();
                try
                {
                    // Network.Receive fills objPanelResponse and returns a byte count. The cast
                    // below treats the object as a byte array. Socket errors are logged and
                    // rethrown unchanged.
                    received = m_ixdalinComm.Receive(ref objPanelResponse, ref strTmp);
                    RaiseStatusChangeEvent(string.Format("TCP Connector Recieved {0} Counter [{1}]", received, counter));
                }
                catch (SocketException err)
                {
                    Logger.Error(err);
                    throw err;
                }

                if (received > 0)
                {
                    buf = (byte[])objPanelResponse;
                }
                else
                {
                    buf = null;
                }
            }
            else if (timeout == true)
            {
                buf = null;
            }
            // Only a positive byte count reaches Decrypt.
            if (received > 0)
            {
                return m_encryptor.Decrypt(buf);
            }
            return buf;
        }

        /// <summary>
        /// Wraps the command once, then repeats send and receive until a non-empty reply arrives.
        /// Each miss raises PANEL_RETRY_CONNECT with the attempt number. After the fifth miss the
        /// link is closed and ConnectionTimeoutException is thrown. A full failure with default
        /// waits takes about fifty seconds. On success the reply is unwrapped and returned.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] buf = null;
            byte[] packetWithoutCobox = null;
            byte[] packet = wrapper.ApplyWrapper(packetToSend);
            int attempts = 0;
            new byte[1024].Initialize();
            // Logs the first byte of the wrapped packet under the Seq label, so an empty wrapped
            // packet would throw IndexOutOfRangeException here.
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
            // attempts reaches MAX_RETRIES only when all five tries came back null or empty,
            // because a good reply breaks out of the loop first.
            if (attempts >= MAX_RETRIES)
            {
                Disconnect();
                throw new ConnectionTimeoutException("Connection Timed Out");
            }
            if (buf != null && buf.Length != 0)
            {
                packetWithoutCobox = wrapper.RemoveWrapper(buf);
            }

            return packetWithoutCobox;
        }

        /// <summary>
        /// Runs the steps in a fixed order, each gated on the Success of the previous reply. It
        /// identifies the panel without encryption, sends the generator and prime, stores the salt
        /// and public key from the panel, and computes the session key. It then sends our public
        /// key, switches encryption on, runs the encryption check, asks OnConnectionValid about the
        /// data lock, and notifies authentication. Only a successful last step sets Connected and
        /// returns true.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            bool retVal = false;
            bool encryptionSuccess = false;
            bool isDatalockVaild = false;
            RPSM.IxdalinDH ixdalinDH = new RPSM.IxdalinDH();
            ixdalinDH.Passcode = Passcode;
            // Forced off so that identification and key exchange go out without a session key,
            // even if an earlier session left encryption on.
            m_encryptor.DoEncrypt = false;

            RaiseStatusChangeEvent("TCP-Initiating handshake with panel");
            // Start runs here, before BuildPacket below reads Generator and Prime.
            ixdalinDH.Start();

            #region Send WhatAreYou
            //First step,find the panel type and revision 
            RaiseStatusChangeEvent("Initiating key exchange");
            E0x49WhatAreYou whatAreYouRequest = new E0x49WhatAreYou(this);
            await whatAreYouRequest.ExecuteAsync(true);
            // Proceeds only when the panel answered, is busy with none of RPS, automation or
            // iThing, and reports a description equal to panelTypeStr by case-sensitive ordinal
            // comparison.
            if (whatAreYouRequest.Reply.Success == true &&
                whatAreYouRequest.Reply.BusyWithRPS == false &&
                whatAreYouRequest.Reply.BusyWithAutomation == false &&
                whatAreYouRequest.Reply.BusyWithIthing == false &&
                whatAreYouRequest.Reply.PanelDescriptionStr == panelTypeStr)
            {
                #endregion
                RaiseStatusChangeEvent("Setting encryption");
                E0x4ASetupEncryption setupEncryptCommand = new E0x4ASetupEncryption(this);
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
                    if (sendPublicKeyCommand.Reply.Success == true)
                    {
                        // Encryption is switched on before the check command is built and sent, so
                        // the check and every later packet go through the key holder in ixdalinDH.
                        m_encryptor.DoEncrypt = true;
                        m_encryptor.DH = ixdalinDH;
                        RaiseStatusChangeEvent("Checking encryption");
                        E0x4CCheckEncryption checkEncryptCommand = new E0x4CCheckEncryption(this);
                        checkEncryptCommand.BuildPacket(ixdalinDH);
                        await checkEncryptCommand.ExecuteAsync(true);
                        if (checkEncryptCommand.Reply.Success == true)
                        {
                            RaiseStatusChangeEvent("Connection encrypted");
                            RaiseStatusChangeEvent("Establishing credentials");
                            encryptionSuccess = true;
                            // With no callback, isDatalockVaild stays false. DATALOCK_INVALID is
                            // then raised twice, once here and once below, and the link is
                            // disconnected.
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
                                // The panel is told of authentication only after the data lock
                                // passes. A failed reply leaves retVal false and Connected
                                // unchanged.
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
                // Reasons are checked in priority order, so a panel that is busy with RPS and also
                // of the wrong type reports only the RPS status.
                if (whatAreYouRequest.Reply.BusyWithRPS)
                {
                    RaiseStatusChangeEvent("Panel connected by RPS.", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.BusyWithIthing)
                {
                    RaiseStatusChangeEvent("Panel busy with iThing.", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.BusyWithAutomation)
                {
                    RaiseStatusChangeEvent("Panel busy with automation.", PanelStatusType.PANEL_BUSY);
                }
                else if (whatAreYouRequest.Reply.PanelDescriptionStr != panelTypeStr)
                {
                    // A type mismatch raises no status event, so callers read PanelTypesMatch and
                    // PanelTypesName instead.
                    PanelTypesMatch = false;
                    PanelTypesName = whatAreYouRequest.Reply.PanelDescriptionStr;
                    // Don't change any staus report.
                }
                else
                {
                    // BitConverter.ToString renders the payload as hyphen-separated hex pairs; for
                    // example, bytes 1 and 162 become "01-A2".
                    string bytes = BitConverter.ToString(whatAreYouRequest.Reply.RawPayload);
                    RaiseStatusChangeEvent("Can't connect to panel, incorrect responses " + bytes, PanelStatusType.PANEL_BUSY);
                }
                retVal = false;
                Disconnect();
            }
            // Whenever the handshake did not finish, this detaches the session by clearing the key
            // holder and turning encryption off. The DH null check skips it when no key holder was
            // ever attached.
            if (encryptionSuccess == false || retVal == false)
            {
                if (ixdalinDH != null)
                {
                    if (m_encryptor.DH != null)
                    {
                        m_encryptor.DH.Clear();
                        m_encryptor.DoEncrypt = false;
                    }
                }
            }
            // The heartbeat starts only after a fully successful handshake with KeepAlive set, and
            // always with a 15000 ms idle threshold.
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
        /// Only stores the interval unless Connected is true. Each call makes a fresh token source
        /// and launches the loop without awaiting it. A second call runs a second loop, and only
        /// the newest token is kept for StopHeartBeat.
        /// </summary>
        internal void StartHeartBeat(int milliseconds = 15 * 1000)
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
        /// Setting m_threadDone stops every running loop at its next check, even one whose token
        /// was replaced. The null-conditional call covers a heartbeat that was never started.
        /// </summary>
        internal void StopHeartBeat()
        {
            m_threadDone = true;
            m_threadToken?.Cancel();
        }

        /// <summary>
        /// Each pass reads the stop state once, then waits about one second, because SpinUntil
        /// tests a captured value that cannot change during the wait. It then sends a status
        /// request if at least m_threadMS ms have passed since the last send. Any exception ends
        /// the loop, and nothing here restarts it.
        /// </summary>
        protected async Task HeartBeatThreadAsync(CancellationTokenSource token = null)
        {
            while (m_threadDone == false)
            {
                // Without a token, m_threadDone alone decides cancellation.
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
                // Example: with m_threadMS at 15000 and the last send 14.5 s ago, nothing is sent
                // and a debug line is logged. One pass later, at about 15.5 s, the request goes
                // out.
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
                            Logger.Error(err);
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
        /// With waitReply false, the packet is wrapped, logged and sent once with no retry and no
        /// read, and null is returned. A reply that arrives later leaves m_receivedData set until
        /// the next send clears it.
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

        ~TCPConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only m_ixdalinComm is released, and only on the explicit Dispose path. The finalizer path
        /// leaves managed objects alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Uses its own disposed flag, so a second call does nothing.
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
        /// SuppressFinalize keeps the finalizer from running Dispose(false) after an explicit
        /// dispose.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
