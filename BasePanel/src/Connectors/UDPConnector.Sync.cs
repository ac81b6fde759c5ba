using System;
using System.Linq;
using DalleLix;
using System.Threading;
using BasePanel.Utils;
using BasePanel.Enums;
using System.IO.Ports;
using System.Management;
using System.Net.Sockets;
using BasePanel.Commands.Execute;
using BasePanel.Connectors.Exceptions;
using BasePanel.Log;
using BasePanel.PacketWrappers;
using BasePanel.Encryption;
using RPSM;

namespace BasePanel.Connectors
{
	/// <summary>
	/// Connects over the local network using UDP, with the same handshake, encryption and heartbeat
	/// as the cloud connector.
	/// </summary>
	public class UDPConnector : BasePanelConnector
	{
		//communication initialization
		protected Network m_ixdalinComm;
		protected bool m_receivedData;
		private const int MAX_RETRIES = 1;
		protected DiffieHellmanEncryptionService m_encryptor;
		//send & receive
		protected volatile bool m_threadDone = false;
		protected volatile bool m_pauseWatchDog = false;

		public string PanelIP { get; set; }
		public string PanelPort { get; set; }
		public int TimeoutMilliseconds { get; set; }

		#region Attibute	
		protected PanelSessionLog m_sessionLog = PanelSessionLog.LogSingleton;
		protected DateTime m_lastSendTime = DateTime.Now;
		protected int m_threadMS = 15000; //15sec
		#endregion

		public UDPConnector()
			: base()
		{
			m_ixdalinComm = new Network();
			TimeoutMilliseconds = 3000;
			m_ixdalinComm.OnReceive += new Network.DataEvent(m_ixdalinComm_OnReceive);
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
		/// Connect to panel
		/// </summary>
		/// <returns></returns>
		public override bool Connect()
		{
			// Both checks come before anything is opened. PanelIP is used only later, by Send.
			if (string.IsNullOrWhiteSpace(PanelPort))
				throw new ArgumentNullException("Panel port can not be null or blank");
			if (string.IsNullOrWhiteSpace(PanelIP))
				throw new ArgumentNullException("Panel IP can not be null or blank");

			m_ixdalinComm.UseSSL = false;
			// Connects to the panel.
			string remote = this.PanelPort;
			int timeout = TimeoutMilliseconds;
			m_ixdalinComm.Transport = Network.Protocol.UDP;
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
			return true;
		}

		/// <summary>
		/// Send whole generated command packet to panel
		/// </summary>
		/// <param name="data">command packet</param>
		public void Send(byte[] data)
		{
			byte[] encrypt = m_encryptor.Encrypt(data);
			string port = PanelPort;
			string panelip = PanelIP;
			object oDataToSend = encrypt;
			// The flag is cleared before sending, so a reply that arrives during the send is still
			// noticed.
			m_receivedData = false;
			m_lastSendTime = DateTime.Now;
			m_ixdalinComm.Send(ref oDataToSend, ref panelip, ref port);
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
			// Counts 10 ms sleeps: 1000 × 10 ms gives a wait of at least about 10 seconds, a third
			// of the cloud wait.
			int maxTimeout = 1000;
			int delay = 10;
			bool timeout = false;
			response.Initialize();


			int iCountLog = 0;
			int iLastLog = 1;
			while (!done)
			{
				iCountLog++;
				if (iCountLog > 60)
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

			// Null on timeout or zero bytes. Decrypt only sees data that was actually read.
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
		public override byte[] WriteAndGetResponse(byte[] packetToSend, string packetName)
		{

			byte[] response = null;
			byte[] data = null;

			byte[] transmitBuffer = Gv3Step2PacketWrapper.ApplyWrapper(packetToSend);
			int count = 0;
			new byte[1024].Initialize();

			// Log Transmit Packet
			m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)transmitBuffer[0], transmitBuffer.PrintableByteArray()));

			// With MAX_RETRIES at 1 there is a single attempt, and no reply leads to disconnect
			// and ConnectionTimeoutException.
			while (count < MAX_RETRIES)
			{
				Send(transmitBuffer);
				response = Receive();

				// If we got a response, then we are good to go
				if (null != response && response.Length > 0)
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
				Disconnect();
				throw new ConnectionTimeoutException("Connection Timed Out");
			}
			// Remove Packet Wrapping from Response
			// Only valid packet has RPS header,
			// returned value is null if decrypt data is not right
			if (null != response && response.Length > 0)
			{
				// The unwrapped result is returned as RemoveWrapper gives it.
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
			//   Returns true if successful connection to panel
			//			else false
			bool bRet = false;
			bool connectedToPanel = false;

			bool validationSuccess = false;

			IxdalinDH dh = new IxdalinDH(); //value will be set after the authentication is completed.
			dh.Passcode = this.Passcode;

			//Encryption if turned off for the initial Handshake
			m_encryptor.DoEncrypt = false;
			this.RaiseStatusChangeEvent("Initiating handshake with panel");
			dh.Start();

			#region E0x49WhatAreYou
			this.RaiseStatusChangeEvent("Initiating key exchange");

			// What ARE YOU?
			E0x49WhatAreYou cmdWRU = new E0x49WhatAreYou(this);
			cmdWRU.Execute();
			// Any busy flag ends the handshake. Only BusyWithRPS reports PANEL_BUSY and
			// disconnects.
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

					// Both panel values must be set before the session key is calculated.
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

							// With no handler validationSuccess stays false, which is handled as a
							// datalock mismatch.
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
								E0x35NotifyRPSAuthenticated cmdValidated = new E0x35NotifyRPSAuthenticated(this);
								cmdValidated.Execute(true);

								if (cmdValidated.Reply.Success)
								{
									// Unlike the cloud connector, this success message is raised
									// as STATUS_MSG and not PANEL_CONNECTED.
									this.RaiseStatusChangeEvent("Secure connection established.");
									bRet = true;
									this.Connected = true;
								}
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
				// After a failure before the encryption check, the key is dropped and plain mode
				// restored for the next attempt.
				m_encryptor.DH.Clear();
				m_encryptor.DoEncrypt = false;
			}

			if (validationSuccess == false)
			{
				bRet = false;
			}
			else
			{
				// This thread ensures that the connection is kept up
				if (Connected)
				{
					StartHeartBeat();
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
				Thread.Sleep(1000); // One second will do
				TimeSpan span = DateTime.Now - m_lastSendTime;

				// Fires after m_threadMS of idle time, 15000 ms by default. The Send inside the
				// command resets m_lastSendTime, giving one heartbeat per idle period.
				if (span.TotalMilliseconds >= m_threadMS && m_pauseWatchDog == false && m_threadDone == false)
				{
					try
					{
						E0x1ARequestPanelStatus cmdStatus = new E0x1ARequestPanelStatus(this);
						cmdStatus.Execute();
						this.RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");
						if (cmdStatus.Reply.Success)
						{
							this.RaiseStatusChangeEvent("HeartBeat Revision: " + cmdStatus.Reply.Revision);
						}
					}
					catch (Exception)
					{
						// Any failure ends the heartbeat thread. A new thread needs StartHeartBeat
						// again.
						break; // Exception thrown, likely the panel is disconnected
					}
				}
			}
		}
		#endregion

		public override byte[] WriteAndGetResponse(byte[] command, string commandName, bool waitReply)
		{
			if (waitReply)
			{
				return WriteAndGetResponse(command, commandName);
			}

			// Sends once without reading a reply and returns null.
			byte[] transmitBuffer = Gv3Step2PacketWrapper.ApplyWrapper(command);
			new byte[1024].Initialize();

			// Log Transmit Packet
			m_sessionLog.Info(string.Format("XMIT Seq {0}-{1}", (int)transmitBuffer[0], transmitBuffer.PrintableByteArray()));

			Send(transmitBuffer);
			return null;
		}
	}

}
