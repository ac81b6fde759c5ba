using System;
using System.Linq;
using System.Threading;
using BasePanel.Encryption;

using RPSM;
using BasePanel.Utils;
using BasePanel.Enums;
using Newtonsoft.Json;

using System.Runtime.Serialization.Json;

using DalleLix;
using System.Net.Sockets;

using RPSCloud;
using BasePanel.Connectors.Exceptions;
using BasePanel.Log;
using BasePanel.Commands.Execute;
using BasePanel.PacketWrappers;

namespace BasePanel.Connectors
{
	/// <summary>
	/// Connects through the cloud relay. Every packet goes through m_encryptor, which stays in
	/// plain mode until the key exchange in PerformHandShake succeeds.
	/// </summary>
	public class CloudConnector : BasePanelConnector
	{
		//cbs variables
		private RPSCloud.CBSRESTful _cbsREST;
		private string _wsUrl;
		private const string CBSVersion = "1";
		private const string CBSRelayProtocol = "RPS";

		private Network m_ixdalinComm;
		/// <summary>
		/// Set by the receive callback. Cleared by Send before each transmit and by Receive once
		/// the notification has been used.
		/// </summary>
		private bool m_receivedData;
		/// <summary>
		/// A value of 1 means one attempt only: the first missing reply disconnects and throws
		/// ConnectionTimeoutException.
		/// </summary>
		private const int MAX_RETRIES = 1;
		private DiffieHellmanEncryptionService m_encryptor;
		/// <summary>
		/// Serialises each send and its matching receive across the caller and heartbeat threads.
		/// </summary>
		private readonly object m_commLock = new object();

		private PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;
		// cloud connection property
		#region CloudConnector Property

		public int TimeoutMilliseconds { get; set; }
		public string CloudID { get; set; }
		public string URL { get; set; }
		public string User { get; set; }
		public string Password { get; set; }

		public bool UseProxy { get; set; }
		public string ProxyURL { get; set; }
		public string ProxyPort { get; set; }
		public string ProxyDomain { get; set; }
		public string ProxyUser { get; set; }
		public string ProxyPassword { get; set; }
		public bool UseDefaultCredentials { get; set; }
		#endregion

		#region private variable

		/// <summary>
		/// Volatile so the heartbeat thread sees a stop request set from another thread.
		/// </summary>
		protected volatile bool m_threadDone = false;
		protected volatile bool m_pauseWatchDog = false;
		/// <summary>
		/// Updated by every Send, including the heartbeat's own, so the idle timer restarts after
		/// each packet.
		/// </summary>
		protected DateTime m_lastSendTime = DateTime.Now;
		private int m_threadMS = 15000; //15sec
		#endregion

		public CloudConnector()
			: base()
		{
			m_ixdalinComm = new Network();
			_cbsREST = new CBSRESTful();
			TimeoutMilliseconds = 3000;
			m_ixdalinComm.OnReceive += m_ixdalinComm_OnReceive;
			//By default the connection isn't encrypted
			m_encryptor = new DiffieHellmanEncryptionService();
			m_encryptor.DoEncrypt = false;
		}

		/// <summary>
		/// Handle data when the dallelix receive it
		/// </summary>
		private void m_ixdalinComm_OnReceive()
		{
			m_receivedData = true;
		}

		/// <summary>
		/// Connect to the cloud server by using RPS cloud setting
		/// </summary>
		/// <returns>True if connect to cloud successful</returns>
		public override bool Connect()
		{
			if (string.IsNullOrWhiteSpace(CloudID))
			{
                throw new ArgumentNullException("Cloud ID of hub can not be null or blank");			
			}
			// The web service must be set up before GetPanelDetail and GetWebSocketURL, which
			// build on it.
			_cbsREST.SetupWebService(URL, User, Password, false);
			// Use proxy
			_cbsREST.SetupWebProxy(UseProxy, ProxyURL, ProxyPort, UseDefaultCredentials, ProxyUser, ProxyPassword, ProxyDomain);

			_cbsREST.Version = "v1";
			_cbsREST.GetPanelDetail(CloudID);
			_wsUrl = _cbsREST.GetWebSocketURL(CBSRelayProtocol, CloudID);
	
			// Connects to the panel.
			string remote = "";
			int timeout = TimeoutMilliseconds;
		
			m_ixdalinComm.Transport = Network.Protocol.Web;
			int proxyPortInt = 0;
			// A blank or non-numeric proxy port leaves proxyPortInt at 0 and does not throw.
			int.TryParse(ProxyPort, out proxyPortInt);
			// Setup Web Socket Credentials
			m_ixdalinComm.SetWebSocketCredentials(_wsUrl, User, Password, ProxyURL, proxyPortInt, ProxyUser, ProxyPassword, UseProxy, UseDefaultCredentials);
			// Returns true once Open returns. The handshake is a separate step.
			m_ixdalinComm.Open(ref remote, ref timeout);
			return true;
		}

		/// <summary>
		/// Disconnect from panel if connected
		/// </summary>
		/// <returns></returns>
		public override bool Disconnect()
		{
			StopHeartBeat();
			m_ixdalinComm.Close();
			Connected = false;
			// StopHeartBeat has just set m_threadDone, so this is true unless StartHeartBeat runs
			// again in between.
			return m_threadDone;
		}

		/// <summary>
		/// Send whole generated command packet to panel
		/// </summary>
		/// <param name="data">command packet</param>
		public void Send(byte[] data)
		{
			byte[] encrypt = m_encryptor.Encrypt(data);
			// The flag must be cleared before sending. Clearing it after the send could wipe the
			// notification of a fast reply.
			m_receivedData = false;
			m_lastSendTime = DateTime.Now;
			object sendData = encrypt;
			string remote = string.Empty;
			string mac = string.Empty;
			m_ixdalinComm.Send(ref sendData, ref remote, ref mac);
		}

		/// <summary>
		/// Retrieves data from the panel.		
		/// </summary>
		/// <returns>Response Packet</returns>
		public byte[] Receive()
		{
			byte[] response = new byte[1024];
			int bytesRead = 0;
			bool done = false;
			int currentTimeout = 0;
			// Counts 10 ms sleeps, not milliseconds: 3000 × 10 ms gives a wait of at least about
			// 30 seconds.
			int maxTimeout = 3000; //30000ms = 30 sec
			int delay = 10;
			bool timeout = false;
			response.Initialize();

            int iCountLog = 0;
            int iLastLog = 1;
            while (!done)
			{
                iCountLog++;
                if( iCountLog > 60 )
                {
                    iLastLog++;
                    iCountLog = 0;
                }

				if (m_receivedData)
				{
					done = true;
				}
				else
				{
					Thread.Sleep(delay);

					currentTimeout++;
					if (currentTimeout > maxTimeout)
					{						
						done = true;
						timeout = true;
					}
				}				
			}

			// Returns null on timeout or when zero bytes were read. Only data actually read is
			// passed to Decrypt.
			if (m_receivedData)
			{
				m_receivedData = false;
				string others = "";
				object objResp = new object();

				try
				{
					bytesRead = m_ixdalinComm.Receive(ref objResp, ref others);
				}
				catch (SocketException ex)
				{
					throw ex;
				}

				if (bytesRead > 0)
				{
					response = (byte[])objResp;
				}
				else
				{
					response = null;
				}
			}
			else if (timeout)
			{
				response = null;
			}

			// Decrypt the response.
			if (bytesRead > 0)
			{
				return m_encryptor.Decrypt(response);
			}

			return response;
		}

        /// <summary>
        /// Sends the command and waits for response.  Ideal for Step2 packets.
        /// </summary>
        /// <param name="packetToSend">Step2 Packet</param>
        /// <param name="packetName">Packet Name</param>
        /// <returns>Response</returns>
        public override byte[] WriteAndGetResponse(byte[] packetToSend, string packetName, bool waitReply)
        {
            // With waitReply false the packet is wrapped, logged and sent once. Nothing is read,
            // there is no timeout, and the result is null.
            if (waitReply)
            {
                return WriteAndGetResponse(packetToSend, packetName);
            }

            // The first byte of the wrapped buffer is logged as the sequence value.
            byte[] transmitBuffer = Gv3Step2PacketWrapper.ApplyWrapper(packetToSend);
            new byte[1024].Initialize();

            // Log Transmit Packet
            m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)transmitBuffer[0], transmitBuffer.PrintableByteArray()));

            lock (m_commLock)
            {
                Send(transmitBuffer);
            }

            return null;
        }

		/// <summary>
	    /// Sends the command and waits for response.  Ideal for Step2 packets.
        /// </summary>
        /// <param name="packetToSend">Step2 Packet</param>
        /// <param name="packetName">Packet Name</param>
        /// <returns>Response</returns>
		public override byte[] WriteAndGetResponse(byte[] packetToSend, string packetName)
		{
			byte[] response = null;
			byte[] data = null;

            byte[] transmitBuffer = Gv3Step2PacketWrapper.ApplyWrapper(packetToSend);
			int count = 0;
            new byte[1024].Initialize();
            
            // Log Transmit Packet
			m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)transmitBuffer[0], transmitBuffer.PrintableByteArray() ));

			while (count < MAX_RETRIES)
			{
				lock (m_commLock)
				{
					Send(transmitBuffer);
					response = Receive();
				}
			
				// If we got a response, then we are good to go

				if (null != response && response.Length > 0 )
				{
					// Log Received Bytes
					m_sessionLog.Info(string.Format("RECV Seq {0}-{1}", (int)transmitBuffer[0], response.PrintableByteArray()));
					break;
				}

				// No Response - Retry
				count++;
				this.RaiseStatusChangeEvent("Retry #" + count.ToString(), PanelStatusType.PANEL_RETRY_CONNECT);
			}

			// If we failed after all retries...fail.
			if (count >= MAX_RETRIES)
			{
				// The connection is closed before throwing, so callers must connect and handshake
				// again.
				Disconnect();
				throw new ConnectionTimeoutException("Connection Timed Out");
			}
			// Remove Packet Wrapping from Response
            // Only valid packet has RPS header,
            // returned value is null if decrypt data is not right
			if (null != response && response.Length > 0)
			{		
					// RemoveWrapper decides validity, and its result is returned as is.
					data = Gv3Step2PacketWrapper.RemoveWrapper(response);
			}
			return data;
		}

		/// <summary>
		/// Perform Handshake with the panel as per the specifications.
		/// </summary>
		/// <returns></returns>
		public override bool PerformHandShake()
		{
			bool bRet = false;
			bool connectedToPanel = false;
		
			bool validationSuccess = false;

			IxdalinDH dh = new IxdalinDH(); //value will be set after the authentication is completed.
			dh.Passcode = this.Passcode;

			//Encryption if turned off for the initial Handshake
			m_encryptor.DoEncrypt = false;
			// Every attempt starts unencrypted, so the first packets of a new handshake are plain
			// even after an earlier encrypted session.
			this.RaiseStatusChangeEvent("Initiating handshake with panel");
			dh.Start();

			#region E0x49WhatAreYou
            this.RaiseStatusChangeEvent("Initiating key exchange");
			// What ARE YOU?
			E0x49WhatAreYou cmdWRU = new E0x49WhatAreYou(this);
            cmdWRU.Execute();
			// Any busy flag stops the handshake. Only BusyWithRPS raises PANEL_BUSY and
			// disconnects; the other flags simply return false.
			if (cmdWRU.Reply.Success &&
				cmdWRU.Reply.BusyWithRPS == false &&
				cmdWRU.Reply.BusyWithAutomation == false &&
				cmdWRU.Reply.BusyWithIthing == false)
			#endregion
			{
				#region E0x4ASetupEncryption
				this.RaiseStatusChangeEvent("Setting encryption");
				E0x4ASetupEncryption cmdSetupEncryption = new E0x4ASetupEncryption(this);
				cmdSetupEncryption.BuildPacket(dh.Generator, dh.Prime, RPSEnums.ProductTypes.RPS);
				cmdSetupEncryption.Execute();
				if (cmdSetupEncryption.Reply.Success)
				{
					// Salt and PublicKeyB must be stored before CalculatePrivateSessionKey.
					dh.Salt = cmdSetupEncryption.Reply.Salt;
					dh.PublicKeyB = cmdSetupEncryption.Reply.PublicKeyB;
					#endregion

					#region E0x4BSendPublicKey
					this.RaiseStatusChangeEvent("Calculating keys");
					dh.CalculatePrivateSessionKey();

					// We send this packet encrypted
					this.RaiseStatusChangeEvent("Exchanging keys");
					E0x4BSendPublicKey cmdSendPublicKey = new E0x4BSendPublicKey(this);
					cmdSendPublicKey.BuildPacket(dh.PublicKeyA);
					cmdSendPublicKey.Execute(true);
					if (cmdSendPublicKey.Reply.Success)
					{	
						// Panel should now start sending encrypted data
						m_encryptor.DoEncrypt = true;
						// Encryption is switched on only after the panel accepts our public key,
						// so CheckEncryption is the first encrypted exchange.
						m_encryptor.DH = dh;
						#endregion

						#region CheckEncryption
						// encrypt our passcode once again, and send it as a test
						this.RaiseStatusChangeEvent("Checking encryption");
						E0x4CCheckEncryption cmdCheckEncryption = new E0x4CCheckEncryption(this);
						cmdCheckEncryption.BuildPacket(dh);
						cmdCheckEncryption.Execute(true);
						if (cmdCheckEncryption.Reply.Success)
						{	// encrypted successfully
							this.RaiseStatusChangeEvent("Connection encrypted");
							#endregion

							#region DataLock Validation
							this.RaiseStatusChangeEvent("Establishing credentials");
							connectedToPanel = true;

							// Without a handler validationSuccess stays false, and the handshake
							// is treated as a datalock failure.
							if (this.OnConnectionValid != null)
							{
								PanelConnectionEventArgs e = new PanelConnectionEventArgs();
								e.Require = ValidRequireType.CHECK_DATA_LOCK;
								this.OnConnectionValid(e, out validationSuccess);
							}
							else
							{
								// we are not interested in connected to panel
								this.RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
							}

							// Unsuccessful connection? Sorry..
							if (validationSuccess == false)
							{
								this.RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
								bRet = false;
								this.Connected = false;
							}
                            #endregion
							else
							{
                                #region E0x35NotifyRPSAuthenticated
							    E0x35NotifyRPSAuthenticated cmdValidated = new E0x35NotifyRPSAuthenticated(this);
							    cmdValidated.Execute(true);
							    if (cmdValidated.Reply.Success)
							    {
								    this.RaiseStatusChangeEvent("Secure connection established.", PanelStatusType.PANEL_CONNECTED);
								    bRet = true;
								    this.Connected = true;
							    }
                                #endregion
							}
						}
					}
				}
			}
			else if (cmdWRU.Reply.BusyWithRPS == true)
			{
				this.RaiseStatusChangeEvent("Panel is busy. Cannot connect.", PanelStatusType.PANEL_BUSY);
				this.Disconnect();
			}

			// reset everything since we did not succeed
			if (connectedToPanel == false && dh != null && m_encryptor.DH != null)
			{
				// Clears the stored key after any failure before the encryption check, so the next
				// handshake starts from plain mode.
				m_encryptor.DH.Clear();
				m_encryptor.DoEncrypt = false;
			}

			// The heartbeat starts only when datalock validation passed and Connected is set.
			if (validationSuccess == false)
			{
				bRet = false;
			}
			else
			{
				// This thread ensures that the connection is kept up
				if (Connected)
				{
					this.StartHeartBeat();
				}
			}
			return bRet;
		}

		#region HeartBeat

		/// <summary>
		/// Thread to send HeartBeats to the panel
		/// </summary>
		internal void StartHeartBeat(int milliseconds = 15000)
		{
			m_threadMS = milliseconds;

			if (Connected)
			{
				Thread t = new Thread(new ThreadStart(HeartBeatThread));
				// Reset before Start so the new thread's loop runs. Each call starts another
				// thread.
				m_threadDone = false;
				t.Start();
			}
		}

		/// <summary>
		/// Method to sop HeartBeats to the Panel
		/// </summary>
		internal void StopHeartBeat()
		{
			m_threadDone = true;
		}

		protected void HeartBeatThread()
		{
			while (m_threadDone == false)
			{
                // The condition never becomes true, so this simply waits 1000 ms.
                SpinWait.SpinUntil(() => { return false; }, 1000);

				TimeSpan span = DateTime.Now - m_lastSendTime;
				// A status request goes out after m_threadMS of idle time, for example 15000 ms
				// with the default. The stop flag is checked again so no request follows a stop.
				if (span.TotalMilliseconds >= m_threadMS && m_pauseWatchDog==false && m_threadDone==false)
				{
					E0x1ARequestPanelStatus cmdStatus = new E0x1ARequestPanelStatus(this);
					cmdStatus.Execute();
					this.RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");
					if (cmdStatus.Reply.Success)
					{
						this.RaiseStatusChangeEvent("HeartBeat Revision: " + cmdStatus.Reply.Revision);
					}
				}
			}
		}
		#endregion
	}
}
