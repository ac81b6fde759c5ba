/*
 * Connects to a panel through a cloud relay and runs a request/reply exchange with it.
 * ConnectAsync asks the CBS REST service for the relay's web socket URL and opens the Network link
 * to it. PerformHandShakeAsync then runs a fixed chain of commands, each of which sends through
 * WriteAndGetResponseAsync: identify, Diffie-Hellman key setup, key exchange, encryption check,
 * data-lock check and authentication notice. Every send goes through SendAsync and m_encryptor,
 * and every reply is awaited by Receive, which polls a flag set by the Network receive event. An
 * optional heartbeat task sends a status request whenever no packet has been sent for m_threadMS
 * milliseconds.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Sockets;
using RPSCloud;
using System.Runtime.Serialization.Json;


using DalleLix;
using DalleLix.Exceptions;

using RPSM;

using Newtonsoft.Json;

using BasePanel.Commands.Execute;
using BasePanel.Encryption;
using BasePanel.PacketWrappers;
using BasePanel.Log;
using BasePanel.Commands.Reply;
using BasePanel.Utils.Iterators.v3;
using BasePanel.Connectors.Exceptions;

namespace BasePanel.Connectors
{
    public class CloudConnector : BasePanelConnector
    {
        CBSRESTful _cbsREST;
        string _wsUrl;
        string _cloudId;

        string _url;
        string _user;
        string _password;

        private const string CBSVersion = "1";
        private const string CBSRelayProtocol = "RPS";

        /// <summary>
        /// Network link to the relay; its OnReceive event sets m_receivedData, which SendAsync and
        /// Receive clear.
        /// </summary>
        Network m_ixdalinComm;
        bool m_receivedData = false;
        /// <summary>
        /// One attempt in total: WriteAndGetResponseAsync never resends a packet after a timeout.
        /// </summary>
        private const int MAX_RETRIES = 1;
        PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;
        /// <summary>
        /// Starts with DoEncrypt false, so handshake packets go out plain until the public key
        /// exchange succeeds.
        /// </summary>
        private DiffieHellmanEncryptionService m_encryptor;
        private Gv3Step2PacketWrapper wrapper = new Gv3Step2PacketWrapper();

        /// <summary>
        /// Gets or sets the Cloud ID
        /// </summary>
        public string CloudID
        {
            get
            {
                return _cloudId;
            }
            set
            {
                _cloudId = value;
            }
        }

        /// <summary>
        /// Gets or sets the URL
        /// </summary>
        public string URL
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// Gets or sets the user
        /// </summary>
        public string User
        {
            get
            {
                return _user;
            }

            set
            {
                _user = value;
            }
        }

        /// <summary>
        /// Gets or sets the password
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Gets or sets wether to use a proxy
        /// </summary>
        public bool UseProxy { get; set; }

        /// <summary>
        /// Gets or sets the the URL of the proxy to use
        /// </summary>
        public string ProxyURL { get; set; }

        /// <summary>
        /// Gets or sets the the port of the proxy to use
        /// </summary>
        public string ProxyPort { get; set; }

        /// <summary>
        /// Gets or sets the proxy domain
        /// </summary>
        public string ProxyDomain { get; set; }

        /// <summary>
        /// Gets or sets the proxy user
        /// </summary>
        public string ProxyUser { get; set; }

        /// <summary>
        /// Gets or sets the proxy password
        /// </summary>
        public string ProxyPassword { get; set; }

        /// <summary>
        /// Gets or sets wether to use the default credentials of the user that started the community or a new one
        /// </summary>
        public bool UseDefaultCredentials { get; set; }

        /// <summary>
        /// KeepAlive starts false, so PerformHandShakeAsync starts no heartbeat unless a caller
        /// turns KeepAlive on.
        /// </summary>
        public CloudConnector ()
        {
            KeepAlive = false;
            m_ixdalinComm = new Network();
            _cbsREST = new CBSRESTful();
            TimeoutMilliseconds = 3000;
            m_ixdalinComm.OnReceive += new Network.DataEvent(m_ixdalinComm_OnReceive);

            m_encryptor = new DiffieHellmanEncryptionService();
            m_encryptor.DoEncrypt = false;
        }

        /// <summary>
        /// Only raises a flag; the bytes are read later by Receive through m_ixdalinComm.Receive.
        /// </summary>
        void m_ixdalinComm_OnReceive()
        {
            m_receivedData = true;
        }

        /// <summary>
        /// Begins the connect to the panel using the CloudID.
        /// </summary>
        /// <returns>Returns true of the connection is made</returns>
        /// <exception cref="System.ArgumentNullException">Cloud ID of hub can not be null or blank</exception>
        public async override Task<bool> ConnectAsync()
        {
            // Checked before the try block, so this exception reaches the caller instead of
            // turning into a false result.
            if (String.IsNullOrWhiteSpace(CloudID))
            {
                throw new System.ArgumentNullException("Cloud ID of hub can not be null or blank");
            }

            try
            {
                // CBS setup, panel lookup and URL retrieval all run inside the try, so any failure
                // here makes the method return false.
                _cbsREST.SetupWebService(URL, User, Password, false);
                _cbsREST.SetupWebProxy(UseProxy, ProxyURL, ProxyPort, UseDefaultCredentials, ProxyUser, ProxyPassword, ProxyDomain);
                _cbsREST.Version = "v1";
                _cbsREST.GetPanelDetail(CloudID);

                _wsUrl = _cbsREST.GetWebSocketURL(CBSRelayProtocol, CloudID);

                if (String.IsNullOrWhiteSpace(_wsUrl))
                {
                    throw new Exception("RPS API cannot retreive the connection to the panel from CBS");
                }

                string ipAddr = "";
                Int32 port = TimeoutMilliseconds;
                m_ixdalinComm.Transport = Network.Protocol.SecureRemote;
                int proxyPort = 0;
                // If ProxyPort is null or not a number, TryParse leaves proxyPort at 0.
                System.Int32.TryParse(ProxyPort, out proxyPort);
                m_ixdalinComm.SetWebSocketCredentials(_wsUrl, User, Password, ProxyURL, proxyPort, ProxyUser, ProxyPassword, UseProxy, UseDefaultCredentials);
                await m_ixdalinComm.OpenAsync(ipAddr, port);


            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Errors from stopping the heartbeat or closing the link are swallowed, so Connected is
        /// always set to false. The return value is the flag StopHeartBeat has just set to true.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                StopHeartBeat();
                m_ixdalinComm.Close();
            }
            catch { }

            Connected = false;
            return m_threadDone;
        }

        /// <summary>
        /// Sends the specified data
        /// </summary>
        /// <param name="data">The data to send</param>
        public async Task SendAsync(byte[] data)
        {
            // The encryptor's DoEncrypt flag, switched by PerformHandShakeAsync, decides the form
            // in which the bytes leave here.
            object data2Send = m_encryptor.Encrypt(data);

            // Cleared before sending so that Receive waits for a receive event that comes after
            // this send. Updating m_lastSendTime also pushes the next heartbeat back.
            m_receivedData = false;
            m_lastSendTime = DateTime.Now;

            string ipAddr = string.Empty;
            string port = string.Empty;
            await m_ixdalinComm.SendAsync(data2Send, ipAddr, port);
        }

        /// <summary>
        /// Receives the data
        /// </summary>
        /// <returns>The data received.</returns>
        public byte[] Receive()
        {
            // Holds the result: null on timeout or on an empty read, otherwise the received bytes,
            // which are then decrypted.
            byte[] encryptedBuffer = new byte[1024];
            int bytesRead = 0;
            bool BytesReceived = false;
            Int32 counter = 0;
            // The loop checks the flag up to 3002 times, each wait lasting at most 10 ms, so a
            // silent panel is given roughly 30 seconds. For example, with no data, counter reaches
            // 3001, the check counter > 3000 passes, and the loop breaks.
            Int32 maxWaitTime = 3000;

            int waitTime = 10;

            bool TimeOutExpireException = false;
            encryptedBuffer.Initialize();

            while (!BytesReceived)
            {
                System.Threading.SpinWait.SpinUntil(() => m_receivedData, waitTime);
                BytesReceived = m_receivedData;
                if (counter > maxWaitTime)
                {
                    TimeOutExpireException = true;

                    break;
                }

                counter++;
            }

            // The flag is cleared before reading so that the next event can signal a fresh packet.
            if (m_receivedData)
            {
                m_receivedData = false;
                string connectionId = "";
                object buffer = new object();

                try
                {
                    bytesRead = m_ixdalinComm.Receive(ref buffer, ref connectionId);
                    Logger.Trace("Cloud Connector Counter/Receive [{0}][{1}]", counter, bytesRead);

                }
                catch (SocketException se)
                {
                    Logger.Error(se);
                    // Socket errors are logged and then rethrown to the caller. Other exceptions
                    // from Receive are not caught here.
                    throw se;
                }

                if (bytesRead > 0)
                {
                    encryptedBuffer = (byte[])buffer;
                }
                else
                {
                    encryptedBuffer = null;
                }

            }
            else
            {
                if (TimeOutExpireException)
                {
                    // No data came back
                    encryptedBuffer = null;
                }

            }

            // Only a non-empty read is decrypted; in every other case the null buffer is returned
            // unchanged.
            if (bytesRead > 0)
            {

                return m_encryptor.Decrypt(encryptedBuffer);
            }
            else
            {
                return encryptedBuffer;
            }
        }

        /// <summary>
        /// With waitReply true, the call goes to the overload that waits for a response. Otherwise
        /// the packet is wrapped, logged and sent, and null is returned without reading any reply.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName, bool waitReply)
        {
            if (waitReply)
            {
                return await this.WriteAndGetResponseAsync(packetToSend, packetName);
            }

            byte[] wrappedPacket = wrapper.ApplyWrapper(packetToSend);

            byte[] packet = new byte[1024];

            packet.Initialize();


            // The first byte of the wrapped packet is logged as the sequence value, so an empty
            // wrapped packet would throw here.
            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)wrappedPacket[0], BasePanel.Utils.Utilities.PrintableByteArray(wrappedPacket)));


            await this.SendAsync(wrappedPacket);
            return null;
        }

        /// <summary>
        /// Wraps the packet, sends it and waits for a reply through Receive. It returns the reply
        /// with the wrapper removed, and a timeout disconnects and throws.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] response = null;
            byte[] packetWithoutCobox = null;


            byte[] wrappedPacket = wrapper.ApplyWrapper(packetToSend);

            int attempts = 0;
            byte[] packet = new byte[1024];

            packet.Initialize();

            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)wrappedPacket[0], BasePanel.Utils.Utilities.PrintableByteArray(wrappedPacket)));
            // With MAX_RETRIES at 1: if a reply arrives on the first pass, the loop breaks with
            // attempts still 0. If none arrives, attempts becomes 1, a retry status is raised and
            // the loop ends.
            while (attempts < MAX_RETRIES)
            {
                await this.SendAsync(wrappedPacket);
                response = Receive();
                if (response != null)
                {
                    if (response.Length > 0)
                    {
                        m_sessionLog.Info(string.Format("RECV Seq {0}-{1}", (int)wrappedPacket[0], BasePanel.Utils.Utilities.PrintableByteArray(response)));

                        break;
                    }
                }
                attempts++;

                RaiseStatusChangeEvent("Retry #" + attempts.ToString(), BasePanel.Utils.PanelStatusType.PANEL_RETRY_CONNECT);
            }


            // Reached only when every attempt got a null or empty response. The connector
            // disconnects first, so the caller receives the exception on a closed link.
            if (attempts >= MAX_RETRIES)
            {
                Disconnect();
                throw new ConnectionTimeoutException("Connection Timed Out");
            }

            if (response != null)
            {
                if (response.Length > 0)
                {
                    // Response is non-empty at this point, since the retry check above has already
                    // thrown otherwise.
                    packetWithoutCobox = wrapper.RemoveWrapper(response);
                }
            }
            return packetWithoutCobox;
        }

        /// <summary>
        /// Performs the hand shake with the panel.
        /// </summary>
        /// <returns>Returns true if connection is successful and a DataLockHandler is defined</returns>
        public override async Task<bool> PerformHandShakeAsync()
        {
            bool retVal = false;
            bool encryptionSuccess = false;
            bool isDatalockVaild = false;

            IxdalinDH ixdalinDH = new IxdalinDH();
            ixdalinDH.Passcode = this.Passcode;
            // Encryption is switched off again so that a repeated handshake starts in plain text.
            m_encryptor.DoEncrypt = false;

            RaiseStatusChangeEvent("Initiating handshake with panel");

            ixdalinDH.Start();


            RaiseStatusChangeEvent("Initiating key exchange");

            E0x49WhatAreYou whatAreYou = new E0x49WhatAreYou(this);

            await whatAreYou.ExecuteAsync(true);

            

            // Key setup goes ahead only if the identify reply succeeded and the panel reports no
            // other session busy. Otherwise the else branch reports the reason and disconnects.
            if (whatAreYou.Reply.Success && whatAreYou.Reply.BusyWithRPS == false && whatAreYou.Reply.BusyWithAutomation == false && whatAreYou.Reply.BusyWithIthing == false)
            {
                RaiseStatusChangeEvent("Setting encryption");

                E0x4ASetupEncryption setupEncryption = new E0x4ASetupEncryption(this);
                // Generator and prime come from ixdalinDH.Start above. The panel's reply supplies
                // the salt and its public key B, which are needed before
                // CalculatePrivateSessionKey.
                setupEncryption.BuildPacket(ixdalinDH.Generator, ixdalinDH.Prime, BasePanel.Enums.RPSEnums.ProductTypes.RPS);
                await setupEncryption.ExecuteAsync(true);


                if (setupEncryption.Reply.Success)
                {
                    ixdalinDH.Salt = setupEncryption.Reply.Salt;
                    ixdalinDH.PublicKeyB = setupEncryption.Reply.PublicKeyB;

                    RaiseStatusChangeEvent("Calculating keys");
                    ixdalinDH.CalculatePrivateSessionKey();

                    RaiseStatusChangeEvent("Exchanging keys");

                    E0x4BSendPublicKey sendPublicKey = new E0x4BSendPublicKey(this);
                    sendPublicKey.BuildPacket(ixdalinDH.PublicKeyA);
                    await sendPublicKey.ExecuteAsync(true);


                    if (sendPublicKey.Reply.Success)
                    {
                        // Encryption is turned on before the check command, so the check packet
                        // and every later one go through the new session key.
                        this.m_encryptor.DoEncrypt = true;
                        m_encryptor.DH = ixdalinDH;

                        RaiseStatusChangeEvent("Checking encryption");
                        E0x4CCheckEncryption checkEncryption = new E0x4CCheckEncryption(this);
                        checkEncryption.BuildPacket(ixdalinDH);
                        await checkEncryption.ExecuteAsync(true);


                        if (checkEncryption.Reply.Success)
                        {
                            RaiseStatusChangeEvent("Connection encrypted");
                            RaiseStatusChangeEvent("Establishing credentials");
                            encryptionSuccess = true;


                            // Without an OnConnectionValid handler, isDatalockVaild stays false.
                            // The connection is then rejected by the branch below.
                            if (OnConnectionValid != null)
                            {
                                BasePanel.Utils.PanelConnectionEventArgs args = new BasePanel.Utils.PanelConnectionEventArgs();
                                args.Require = BasePanel.Utils.ValidRequireType.CHECK_DATA_LOCK;
                                bool result = await OnConnectionValid(args);
                                isDatalockVaild = result;

                            }
                            else
                            {
                                RaiseStatusChangeEvent("connection valid function is not exists.", BasePanel.Utils.PanelStatusType.DATALOCK_INVALID);
                            }

                            if (!isDatalockVaild)
                            {
                                RaiseStatusChangeEvent("Datalock not match. Cannot connect.", BasePanel.Utils.PanelStatusType.DATALOCK_INVALID);

                                retVal = false;
                                Connected = false;
                                Disconnect();
                            }
                            else
                            {

                                // Connected is set to true only if the panel acknowledges this
                                // notice. A failed notice leaves retVal false without
                                // disconnecting.
                                E0x35NotifyRPSAuthenticated notifyRPSAuthenticated = new E0x35NotifyRPSAuthenticated(this);
                                await notifyRPSAuthenticated.ExecuteAsync(true);

                                if (notifyRPSAuthenticated.Reply.Success)
                                {
                                    RaiseStatusChangeEvent("Secure connection established.", BasePanel.Utils.PanelStatusType.PANEL_CONNECTED);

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
                // RPS is busy.
                if (whatAreYou.Reply.BusyWithRPS)
                {
                    RaiseStatusChangeEvent("Panel connected by RPS.", BasePanel.Utils.PanelStatusType.PANEL_BUSY);

                }
                else if (whatAreYou.Reply.BusyWithIthing)
                {
                    RaiseStatusChangeEvent("Panel busy with iThing.", BasePanel.Utils.PanelStatusType.PANEL_BUSY);

                }
                else if (whatAreYou.Reply.BusyWithAutomation)
                {
                    RaiseStatusChangeEvent("Panel busy with automation.", BasePanel.Utils.PanelStatusType.PANEL_BUSY);

                }
                else
                {
                    // No busy flag was set, so the identify reply itself failed; its raw payload
                    // is logged in hex.
                    string raw = BitConverter.ToString(whatAreYou.Reply.RawPayload);
                    RaiseStatusChangeEvent("Can't connect to panel, incorrect responses " + raw, BasePanel.Utils.PanelStatusType.PANEL_BUSY);

                }

                Disconnect();
            }

            // If key setup did not complete after a DH was assigned to the encryptor, the keys are
            // cleared and encryption is turned off again.
            if (!encryptionSuccess && ixdalinDH != null && m_encryptor.DH != null)
            {
                m_encryptor.DH.Clear();
                m_encryptor.DoEncrypt = false;

            }

            // Both a failed data-lock check and an early busy exit leave isDatalockVaild false, so
            // the result is false. A heartbeat starts only when the connection is up and KeepAlive
            // is on.
            if (!isDatalockVaild)
            {
                retVal = false;
            }
            else if (this.Connected && this.KeepAlive)
            {
                StartHeartBeat(15000);
            }


            return retVal;
        }

        /// <summary>
        /// Starts the heart beat thread
        /// </summary>
        internal void StartHeartBeat(int milliseconds = 15000)
        {
            m_threadMS = milliseconds;
            if (this.Connected)
            {
                m_threadToken = new CancellationTokenSource();
                m_threadDone = false;
                Task.Run(async () => await HeartBeatThreadAsync(m_threadToken), m_threadToken.Token);
            }
        }

        /// <summary>
        /// Sets m_threadDone before cancelling, so the heartbeat loop stops even when it was
        /// started without a token.
        /// </summary>
        internal void StopHeartBeat()
        {
            m_threadDone = true;
            if (m_threadToken != null)
            {
                m_threadToken.Cancel();
            }
        }

        /// <summary>
        /// Volatile because the heartbeat task reads it while other threads set it through
        /// StartHeartBeat and StopHeartBeat.
        /// </summary>
        protected volatile bool m_threadDone = false;
        protected CancellationTokenSource m_threadToken;
        public int TimeoutMilliseconds { get; set; }
        protected DateTime m_lastSendTime = DateTime.Now;
        private int m_threadMS = 15000;
        /// <summary>
        /// When true, the heartbeat loop keeps running but sends nothing.
        /// </summary>
        protected volatile bool m_pauseWatchDog = false;

        /// <summary>
        /// Each pass waits up to about a second and returns once cancellation is seen. It sends a
        /// status request when nothing has been sent for m_threadMS.
        /// </summary>
        protected async Task HeartBeatThreadAsync(CancellationTokenSource token = null)
        {

            while (!m_threadDone)
            {
                bool isCancelled = token == null ? m_threadDone : token.IsCancellationRequested;
                System.Threading.SpinWait.SpinUntil(() => isCancelled, 1000);

                if (isCancelled)
                {
                    return;
                }
                // Idle time is measured from the last SendAsync call, so any traffic pushes the
                // heartbeat back. For example, with the last send at 0 s and m_threadMS at 15000,
                // the first pass at or after 15 s sends a request. That request's own send then
                // resets the timer.
                if (((DateTime.Now - m_lastSendTime).TotalMilliseconds >= m_threadMS) && m_pauseWatchDog == false && !m_threadDone)
                {
                    E0x1ARequestPanelStatus requestPanelStatus = new E0x1ARequestPanelStatus(this);
                    await requestPanelStatus.ExecuteAsync(true);
                    RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");

                    if (requestPanelStatus.Reply.Success)
                    {
                        RaiseStatusChangeEvent("HeartBeat Revision: " + requestPanelStatus.Reply.Revision);
                    }

                }

            }
        }

       

        #region IDisposable Support
        private bool disposed = false;

        /// <summary>
        /// The finalizer passes false, so only Dispose() disposes m_ixdalinComm.
        /// </summary>
        ~CloudConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// The disposed flag makes repeat calls do nothing. The Network link is disposed only on
        /// the disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (_cbsREST != null)
                    {
                        GC.SuppressFinalize(_cbsREST);
                    }

                    if(m_ixdalinComm != null)
                    {
                        m_ixdalinComm.Dispose();
                    }

                }

                disposed = true;
            }
        }

        /// <summary>
        /// Suppresses this object's finalizer once managed cleanup has run.
        /// </summary>
        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable
    }
}
