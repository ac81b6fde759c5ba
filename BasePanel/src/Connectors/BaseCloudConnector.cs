/*
 * Shared transport and session logic for panel connections over a cloud link; subclasses do the
 * actual byte transfer through SendPacketAsync and ReceivePacket. Outgoing commands are wrapped by
 * the packet wrapper, passed through the encryptor and sent, while a reply is signalled by
 * OnReceive raising a flag that Receive polls before the bytes are read, decrypted and unwrapped.
 * PerformHandShakeAsync must run before normal traffic: it identifies the panel, exchanges key
 * material (generator, prime, public keys) in plain packets, turns encryption on, verifies it,
 * checks the datalock through the OnConnectionValid callback and only then sets Connected. When
 * KeepAlive is set, a background loop sends a status request whenever nothing has been sent for
 * the idle interval, using the m_lastSendTime that every send path updates.
 */
using BasePanel.Commands;
using BasePanel.Commands.Execute;
using BasePanel.Connectors.Exceptions;
using BasePanel.Encryption;
using BasePanel.Encryption.Interfaces;
using BasePanel.Log;
using BasePanel.PacketWrappers;
using BasePanel.Utils;

using RPSM;

using RPSCloud;

using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Threading;

namespace BasePanel.Connectors
{

    /// <summary>
    /// 
    /// Base cloud connector class <para/>
    /// 
    /// The heartbeat is only started when KeepAlive is set.
    /// 
    /// </summary>
    public abstract class BaseCloudConnector : BasePanelConnector 
    {
    
        protected PanelSessionLog  m_sessionLog = PanelSessionLog.LogSingleton;

        /// <summary>
        /// Not read by any method of this class.
        /// </summary>
        private CBSRESTful _cbsREST = null;
        private string _wsUrl;
        /// <summary>
        /// Raised by OnReceive and cleared by SendAsync and Receive; Receive polls it to learn that
        /// a reply is waiting.
        /// </summary>
        protected bool m_receivedData = false;
        /// <summary>
        /// Set on every send; the heartbeat loop compares it with the current time to decide
        /// whether the link has been idle long enough.
        /// </summary>
        protected DateTime m_lastSendTime = DateTime.Now;
        /// <summary>
        /// With a value of 1 the request loop sends each packet once, and a single empty reply
        /// already ends in Disconnect and a ConnectionTimeoutException.
        /// </summary>
        protected const int MAX_RETRIES = 1;
        /// <summary>
        /// Created in the constructor as a DiffieHellmanEncryptionService; the handshake casts it
        /// back to that type, so replacing it with another implementation would make those casts
        /// throw.
        /// </summary>
        protected IEncryptionService m_encryptor;
        protected Gv3Step2PacketWrapper wrapper = new Gv3Step2PacketWrapper();
        protected volatile bool m_threadDone = false;
        protected CancellationTokenSource m_threadToken = null;

        /// <summary>
        /// Idle threshold in milliseconds for the heartbeat, overwritten by StartHeartBeat.
        /// </summary>
        protected int m_threadMS = 15000;

        /// <summary>
        /// While true the heartbeat loop keeps running but sends no status requests.
        /// </summary>
        protected volatile bool m_pauseWatchDog = false;

        public int TimeoutMilliseconds { get; set; }
        public string CloudID { get; set; }
        public string URL { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        public bool UseProxy { get; set; }

        /// <summary>
        /// Proxy URL
        /// </summary>
        public string ProxyURL { get; set; } 

        public string ProxyPort { get; set; }
        public string ProxyDomain { get; set; } 
        public string ProxyUser { get; set; }
        public string ProxyPassword { get; set; }

        public bool UseDefaultCredentials { get; set; }

        /// <summary>
        /// Receives bytes that have already passed through the encryptor.
        /// </summary>
        protected abstract Task SendPacketAsync(byte[] data);
        /// <summary>
        /// Must place a byte array in data and return a count above zero on success; Receive casts
        /// data to byte[] only when the count is positive.
        /// </summary>
        protected abstract int ReceivePacket([In, Out] ref object data);

        #region Constructor
        public BaseCloudConnector()
        {
            // No heartbeat by default; the handshake starts one only if KeepAlive has been set to
            // true by then.
            KeepAlive = false;
            TimeoutMilliseconds = 3000;

            m_encryptor = new DiffieHellmanEncryptionService();
            // Packets stay plain until the handshake has completed its key exchange.
            m_encryptor.DoEncrypt = false;
        }
        #endregion

        #region public/private overrides
        /// <summary>
        /// Subclasses call this when data arrives so that the polling in Receive stops waiting.
        /// </summary>
        protected void OnReceive()
        {
            m_receivedData = true;
        }

        /// <summary>
        /// StopHeartBeat sets m_threadDone before anything that could throw, so the return value is
        /// true; exceptions from cancelling are swallowed so Connected is still cleared.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                StopHeartBeat();
            }
            catch { }

            Connected = false;
            
            return this.m_threadDone;
        }

        public virtual async Task SendAsync(byte[] data) 
        {
            byte[] encrypted = m_encryptor.Encrypt(data);

            // Clearing the flag before sending keeps a leftover signal from an earlier reply from
            // being taken as the answer to this packet.
            m_receivedData = false;

            m_lastSendTime = DateTime.Now;

            await SendPacketAsync(encrypted);
        }

        /// <summary>
        /// Polls in rounds of up to 10 ms until a reply is flagged; the round counter must pass
        /// 3000, so the wait is capped at roughly 3002 rounds, about 30 seconds. Returns null on
        /// timeout or on an empty read.
        /// </summary>
        protected virtual byte[] Receive()
        {
            byte[] retVal = new byte[1024];
            int read = 0;
            bool done = false;

            int wait = 0;
            const int MAXWAIT = 3000;   // maximum number of wait rounds
            int WAITAMOUNT = 10;            // 10 ms per round

            bool isTimeout = false;

            retVal.Initialize();

            while (!done)
            {                           
                SpinWait.SpinUntil(() => m_receivedData, WAITAMOUNT);

                // The timeout check below runs even in the round that sees data; if both happen,
                // the m_receivedData branch still wins.
                done = m_receivedData;

                if (wait > MAXWAIT)
                {
                    isTimeout = true;
                    break;
                }
                wait++;
            }

            if (m_receivedData)
            {
                // Reset before reading so the next call waits for a new signal.
                m_receivedData = false;

                object rxObject = new object();

                read = this.ReceivePacket(ref rxObject);
                Logger.Trace("Cloud Connector Counter/Receive [{0}][{1}]", wait, read);

                if (read > 0)
                {
                    retVal = (byte[])rxObject;
                }
                else     // should not occur
                {
                    retVal = null;
                }
            }
            else if (isTimeout)
            {
                retVal = null;
            }

            // Only a real read is decrypted; null results are passed through unchanged.
            if (read > 0)
            {
                return m_encryptor.Decrypt(retVal);
            }
            else
            {
                return retVal;
            }
        }

        /// <summary>
        /// When no reply is awaited the packet is just wrapped and sent ... no wait
        /// </summary>
        /// <param name="packetToSend"></param>
        /// <param name="packetName"></param>
        /// <param name="waitReply"></param>
        /// <returns></returns>
        public override async Task<byte []> WriteAndGetResponseAsync(byte[] packetToSend, string packetName, bool waitReply)
        {
            // With a reply requested, this defers to the retrying overload; otherwise the packet
            // is sent once and null is returned.
            if (waitReply) return await WriteAndGetResponseAsync(packetToSend, packetName);
            
            byte[] packet = wrapper.ApplyWrapper(packetToSend);

            byte[] readBytes = new byte[1024];
            
            readBytes.Initialize();

            // The first byte of the wrapped packet is logged as the sequence number.
            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(packet)));

            m_lastSendTime = DateTime.Now;

            await SendAsync(packet);

            return null;
        }

        /// <summary>
        /// Wraps the packet, sends it and waits through Receive; a non-empty reply is logged and
        /// returned with the wrapper removed.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] readBytes = null;
            
            byte[] packetWithoutCobox = null;

            byte[] packet = this.wrapper.ApplyWrapper(packetToSend);
            int attempts = 0;

            byte[] returnBadArray = new byte[1024];

            returnBadArray.Initialize();

            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(packet)));

            // Runs once with MAX_RETRIES at 1: a reply breaks out with attempts still 0, and no
            // reply raises a retry event and leaves attempts at 1.
            while (attempts < BaseCloudConnector.MAX_RETRIES)
            {

                m_lastSendTime = DateTime.Now;

                await SendAsync(packet);

                readBytes = this.Receive();

                if (readBytes != null && readBytes.Length > 0)
                {
                    m_sessionLog.Info(string.Format("RECV Seq {0}-{1}", (int)packet[0], Utils.Utilities.PrintableByteArray(readBytes)));                   
                    break;
                }

                attempts++;

                RaiseStatusChangeEvent("Retry #" + attempts.ToString(), PanelStatusType.PANEL_RETRY_CONNECT);
            }

            // Reached only when no attempt produced data, so the connection is dropped before the
            // timeout exception reaches the caller.
            if (attempts >= BaseCloudConnector.MAX_RETRIES)
            {
                Disconnect();
                throw new ConnectionTimeoutException("Connection Timed Out");
            }           

            if ((null != readBytes) && (readBytes.Length > 0))
            {
                packetWithoutCobox = this.wrapper.RemoveWrapper(readBytes);
            }

            return packetWithoutCobox;
        }

        #endregion

        #region public/private async overrides
        /// <summary>
        /// Each step runs only if the previous reply succeeded; a failure at any point leaves
        /// retVal false and, through the checks after the chain, switches encryption back off.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            bool retVal = false;
            bool encryptionSuccess = false;
            bool isDatalockVaild = false;

            IxdalinDH ixdalinDH = new IxdalinDH();
            ixdalinDH.Passcode = Passcode;

            // The identification and key-exchange commands must go out unencrypted, even if an
            // earlier session had left encryption on.
            m_encryptor.DoEncrypt = false;

            RaiseStatusChangeEvent("BaseCloud-Initiating handshake with panel");

            ixdalinDH.Start();

            RaiseStatusChangeEvent("Initiating key exchange");

            E0x49WhatAreYou eWhat = new E0x49WhatAreYou(this);
            await eWhat.ExecuteAsync(true);

            // The panel must answer, must not be busy with another client, and must report exactly
            // the expected description string.
            if (eWhat.Reply.Success && !eWhat.Reply.BusyWithRPS && !eWhat.Reply.BusyWithAutomation && !eWhat.Reply.BusyWithIthing
                && eWhat.Reply.PanelDescriptionStr == panelTypeStr)
            {
                RaiseStatusChangeEvent("Setting encryption");

                E0x4ASetupEncryption eSetup = new E0x4ASetupEncryption(this);
                eSetup.BuildPacket(ixdalinDH.Generator, ixdalinDH.Prime, Enums.RPSEnums.ProductTypes.RPS);
                await eSetup.ExecuteAsync(true);

                if (eSetup.Reply.Success)
                {
                    // Salt and the panel's public key must be set before
                    // CalculatePrivateSessionKey uses them.
                    ixdalinDH.Salt = eSetup.Reply.Salt;
                    ixdalinDH.PublicKeyB = eSetup.Reply.PublicKeyB;

                    RaiseStatusChangeEvent("Calculating keys");

                    ixdalinDH.CalculatePrivateSessionKey();

                    RaiseStatusChangeEvent("Exchanging keys");

                    E0x4BSendPublicKey eSendkey = new E0x4BSendPublicKey(this);
                    eSendkey.BuildPacket(ixdalinDH.PublicKeyA);
                    await eSendkey.ExecuteAsync(true);

                    if (eSendkey.Reply.Success)
                    {
                        // Encryption is switched on after the public key exchange, so the check
                        // command below is the first encrypted packet and confirms both sides
                        // derived the same key.
                        m_encryptor.DoEncrypt = true;
                        ((DiffieHellmanEncryptionService)m_encryptor).DH = ixdalinDH;

                        RaiseStatusChangeEvent("Checking encryption");

                        E0x4CCheckEncryption eCheck = new E0x4CCheckEncryption(this);
                        eCheck.BuildPacket(ixdalinDH);
                        await eCheck.ExecuteAsync(true);

                        if (eCheck.Reply.Success)
                        {
                            RaiseStatusChangeEvent("Connection encrypted");

                            RaiseStatusChangeEvent("Establishing credentials");
                            encryptionSuccess = true;

                            #region datalock validate
                            // Without a handler the datalock flag stays false, so the connection
                            // is refused.
                            if (OnConnectionValid != null)
                            {
                                PanelConnectionEventArgs eArgs = new PanelConnectionEventArgs();
                                eArgs.Require = ValidRequireType.CHECK_DATA_LOCK;
                                isDatalockVaild = await OnConnectionValid(eArgs);
                            }
                            else
                            {
                                RaiseStatusChangeEvent("connection valid function is not exists.", Utils.PanelStatusType.DATALOCK_INVALID);
                            }

                            if (!isDatalockVaild)
                            {
                                RaiseStatusChangeEvent("Datalock not match. Cannot connect.", Utils.PanelStatusType.DATALOCK_INVALID);
                                retVal = false;
                                Disconnect();
                            }
                            else
                            #endregion
                            {
                                E0x35NotifyRPSAuthenticated eRPSAuth = new E0x35NotifyRPSAuthenticated(this);
                                await eRPSAuth.ExecuteAsync(true);

                                // Connected is set only here, which is also the only point where
                                // retVal becomes true.
                                if (eRPSAuth.Reply.Success)
                                {
                                    RaiseStatusChangeEvent("Secure connection established.", PanelStatusType.PANEL_CONNECTED);
                                    retVal = true;
                                    Connected = true;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (eWhat.Reply.BusyWithRPS)
                {
                    RaiseStatusChangeEvent("Panel connected by RPS.", PanelStatusType.PANEL_BUSY);
                }
                else if (eWhat.Reply.BusyWithIthing)
                {
                    RaiseStatusChangeEvent("Panel busy with iThing.", PanelStatusType.PANEL_BUSY);
                }
                else if (eWhat.Reply.BusyWithAutomation)
                {
                    RaiseStatusChangeEvent("Panel busy with automation.", PanelStatusType.PANEL_BUSY);
                }
                else if (eWhat.Reply.PanelDescriptionStr != panelTypeStr)
                {
                    // A type mismatch raises no status event; callers learn of it through
                    // PanelTypesMatch and PanelTypesName.
                    PanelTypesMatch = false;
                    PanelTypesName = eWhat.Reply.PanelDescriptionStr;
                }
                else
                {
                    string hexRaw = BitConverter.ToString(eWhat.Reply.RawPayload);
                    RaiseStatusChangeEvent("Can't connect to panel, incorrect responses " + hexRaw, PanelStatusType.PANEL_BUSY);
                }

                Disconnect();
            }

            if (!encryptionSuccess)
            {
                // The local key object is never null here, so this depends only on whether the
                // encryptor had been given a key object.
                if (ixdalinDH != null && ((DiffieHellmanEncryptionService)m_encryptor).DH != null)
                {
                    ((DiffieHellmanEncryptionService)m_encryptor).DH.Clear();
                    m_encryptor.DoEncrypt = false;
                }
            }

            // The datalock flag is true only if the whole chain up to validation succeeded, so
            // every earlier failure also ends here with false.
            if (!isDatalockVaild)
            {
                retVal = false;
            }
            else if (Connected && KeepAlive)
            {
                // The heartbeat interval is fixed at 15000 ms here, whatever value m_threadMS held
                // before.
                StartHeartBeat(15000);
            }

            return retVal;
        }
        #endregion

        #region WatchDog
        /// <summary>
        /// start the heart beat job
        /// </summary>
        /// <param name="milliseconds"></param>
        internal void StartHeartBeat(int milliseconds = 15000)
        {
            m_threadMS = milliseconds;

            if (this.Connected)
            {
                this.m_threadToken = new System.Threading.CancellationTokenSource();                  
                this.m_threadDone = false;               
     
                System.Threading.Tasks.Task.Run(async () => await HeartBeatThreadAsync(m_threadToken), m_threadToken.Token);
            }
        }

        /// <summary>
        /// stop the heart beat job
        /// </summary>
        internal void StopHeartBeat()
        {
            // The flag ends the loop at its next check; cancelling also stops a loop that has not
            // yet started.
            this.m_threadDone = true;

            if (null != this.m_threadToken) this.m_threadToken.Cancel();
        }

        /// <summary>
        /// heart beat async task
        /// </summary>
        /// <returns></returns>
        protected async Task HeartBeatThreadAsync(CancellationTokenSource token = null)
        {
            while (!this.m_threadDone)
            {
                bool isCancelled = (null != token) ? token.IsCancellationRequested : m_threadDone;

                SpinWait.SpinUntil(() => isCancelled, 1000);

                if (isCancelled) break;                

                if (((DateTime.Now - m_lastSendTime).TotalMilliseconds >= m_threadMS) && (!m_pauseWatchDog) && (!m_threadDone))
                {
                    E0x1ARequestPanelStatus eReqStatus = new E0x1ARequestPanelStatus(this);
                    // Sending the status request goes through SendAsync, which refreshes
                    // m_lastSendTime, so the next request waits another full interval.
                    await eReqStatus.ExecuteAsync(true);
                                        
                    RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");
                    if (eReqStatus.Reply.Success)
                    {
                        RaiseStatusChangeEvent("HeartBeat Revision: " + eReqStatus.Reply.Revision);
                    }
                }
            }
        }
        #endregion

        #region IDispose
        /// <summary>
        /// Guards against running the base disposal twice when Dispose and the finalizer both run.
        /// </summary>
        bool disposed = false;
        ~BaseCloudConnector()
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
                disposed = true;

                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Disposes and suppresses the finalizer so the same cleanup is not repeated during garbage
        /// collection.
        /// </summary>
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
