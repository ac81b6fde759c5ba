using System;
using System.Collections.Generic;
using System.Linq;
using DalleLix;
using System.Diagnostics;
using System.Threading;
using BasePanel.Utils;
using BasePanel.Enums;
using System.IO.Ports;
using System.Management;
using BasePanel.Commands.Execute;
using BasePanel.PacketWrappers;
using BasePanel.Connectors.Exceptions;
using BasePanel.Log;
using BasePanel.Connectors.USB;

namespace BasePanel.Connectors
{
	/// <summary>
	/// Connects over a USB serial port. There is no key exchange; the passcode is checked directly
	/// by the panel.
	/// </summary>
	public class USBConnector : BasePanelConnector
	{
		/// <summary>
		/// This a magic string (refer to panel programming document)
		/// The productID and VendorID can't subclass the whole productID and VendorID (Internal document)
		/// </summary>
		public const string PANEL_MAGIC_STRING = "RPS to Ixdalin ST-IN CP";
		public string Port { get; set; }
		private const int MAX_RETRIES = 1;

		private SerialUSBPort m_writer = null;
		protected DateTime m_lastSendTime = DateTime.Now;
		private int m_threadMS = 15000; //15sec
		private readonly object m_portLock = new object();

		#region private variable

		protected volatile bool m_threadDone = false;
		protected volatile bool m_pauseWatchDog = false;


		#endregion
		// check datalock is valid or not
		bool isDatalockVaild;
		public USBConnector()
		{
			// indicate the Connection is closed
			Connected = false;
		}

		public override bool Connect()
		{
			bool bRet = false;
			// port to get the port number(COM4):
			string port = string.Empty;
			// An explicit Port takes priority over auto-detection.
			if (string.IsNullOrWhiteSpace(Port))
			{
				port = DetectPanelUSBDevice();
			}
			else
			{
				port = Port;
			}
			if (string.IsNullOrWhiteSpace(port) == false)
			{
				//connect to panel
				bRet = ConnectToPanel(port);
				if (bRet)
				{
					Connected = true;
				}
			}
			else
			{
				// Thrown when detection finds no port whose description matches
				// PANEL_MAGIC_STRING.
				throw new Exception("Panel USB Device not connected.");
			}
			return bRet;
		}

		public override bool Disconnect()
		{
			StopHeartBeat();
			//Close Port
			m_writer.ClosePort();
			//indicating communication stoped
			Connected = false;
			return true;
		}

		public override byte[] WriteAndGetResponse(byte[] packetToSend, string packetName)
		{
			byte[] response = null;
			byte[] data = null;
			// Uses the Cobox wrapper, not the Step2 wrapper used by the network connectors.
			byte[] transmitBuffer = CoboxPacketWrapper.ApplyWrapper(packetToSend);
            
			int count = 0;
			// There is no separate Send here, so the idle timer is reset at this point.
			m_lastSendTime = DateTime.Now;

            // Both buffers are flushed first, so leftover bytes are not read as the reply to this
            // packet.
			lock (m_portLock)
			{
            m_writer.FlushReadBuffer();
            m_writer.FlushWriteBuffer();

            m_writer.Write(transmitBuffer, transmitBuffer.Length);
				
			// Just to be sure
            Stopwatch sw = new Stopwatch();
            sw.Start();
			// Read the response from the device.
			for (count = 0; count < MAX_RETRIES; ++count)
			{
                response = m_writer.Read();
				
                sw.Stop();
				// If we got a response, then we are good to go
				if (null != response && response.Length > 0)
				{
					break;
				}
			}
			}
			// If we failed after all retries...fail.
			if (count >= MAX_RETRIES)
			{
				Disconnect();
				throw new ConnectionTimeoutException("Connection Timed Out");
			}
			// Remove Packet Wrapping from Response
			if (null != response && response.Length > 0)
			{
				data = CoboxPacketWrapper.RemoveWrapper(response);
			}
			return data;
		}

		/// <summary>
		/// Configure Port
		/// default configuration:
		///		port # , COMPort (for example "COM4")
		///		baud rate, baud = 115200
		///		data bits, dataBits = 8
		///		stop bits, stopBits = StopBits.One
		/// </summary>
		/// <param name="COMPort"></param>
		/// <returns></returns>
		private bool ConfigurePort(string COMPort)
		{
			if (string.IsNullOrWhiteSpace(COMPort))
			{
				throw new ArgumentNullException("COMPort cannot be null.");
			}

			// The existing port object is reused across connects and only reconfigured.
			if (m_writer == null)
			{
                m_writer = new SerialUSBPort();
			}
            

			// Fixed at 115200 baud, no parity, 8 data bits, one stop bit.
			m_writer.ConfigureUSBSerialPort(COMPort, 115200, Parity.None, 8, StopBits.One);
			this.RaiseStatusChangeEvent("Configuring Serial Port");

			// Open the port
			m_writer.OpenPort();
            
			return true;
		}

		public bool ConnectToPanel(string COMPort)
		{
			bool success = ConfigurePort(COMPort);
			this.RaiseStatusChangeEvent("Connecting to " + COMPort);
			return success;
		}

		public override bool PerformHandShake()
		{
			bool bRet = false;

			this.RaiseStatusChangeEvent("Initiating Handshake with panel.");

			//Step 1	
			E0x49WhatAreYou cmdWRU = new E0x49WhatAreYou(this);
			this.RaiseStatusChangeEvent("Sending WhatAreYou");
			cmdWRU.Execute();

			// Unlike the network connectors, the busy flags are not checked here.
			if (cmdWRU.Reply.Success)
			{
				this.RaiseStatusChangeEvent("Sending PasscodeUserTypeCheck.");
				E0x4DPasscodeAndUserTypeCheck cmdPasscodeUserTypeCheck = new E0x4DPasscodeAndUserTypeCheck(this);
				cmdPasscodeUserTypeCheck.BuildPacket(this.Passcode, RPSEnums.ProductTypes.RPS);
				cmdPasscodeUserTypeCheck.Execute(true);

				if (cmdPasscodeUserTypeCheck.Reply.Success)
				{
					#region E0x1ARequestPanelStatus
					E0x1ARequestPanelStatus cmdPanelStatus = new E0x1ARequestPanelStatus(this);
					this.RaiseStatusChangeEvent("Sending RequestPanelStatus.");
					cmdPanelStatus.Execute();

					if (cmdPanelStatus.Reply.Success)
					{
						//Step 3
						#region E0x5FItemInquiry
						this.RaiseStatusChangeEvent("Sending RequestItemBlock(0,0)");

						if (this.OnConnectionValid != null)
						{
							PanelConnectionEventArgs e = new PanelConnectionEventArgs();
							e.Require = ValidRequireType.CHECK_DATA_LOCK;

							// The handshake continues only when the handler reports a datalock
							// match.
							this.OnConnectionValid(e, out isDatalockVaild);
						}
						else
						{
							// we are not interested in connected to panel
							this.RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
						}

						if (isDatalockVaild == false)
						{
							this.RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
						}
						#endregion

						#region E0x35NotifyRPSAuthenticated
						else
						{
							E0x35NotifyRPSAuthenticated cmdValidated = new E0x35NotifyRPSAuthenticated(this);
							this.RaiseStatusChangeEvent("Sending NotifyRPSAuthenticated.");
							cmdValidated.Execute(true);

							if (cmdValidated.Reply.Success)
							{
								this.RaiseStatusChangeEvent("Successfully connected to panel.");
								bRet = true;
							}
						}
						#endregion
					}
					#endregion
				}
			}
			// This thread ensures that the connection is kept up

			if (bRet == true)
				StartHeartBeat(15000);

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
				t.IsBackground = true;
				m_threadDone = false;
				t.Start();
			}
		}

		/// <summary>
		/// Stops HeartBeat to the panels by setting m_threadDone property
		/// </summary>
		internal void StopHeartBeat()
		{
			m_threadDone = true;
		}

		protected void HeartBeatThread()
		{
			while (m_threadDone == false)
			{
				Thread.Sleep(1000);	// One second will do
				TimeSpan span = DateTime.Now - m_lastSendTime;

                if (span.TotalMilliseconds >= m_threadMS && m_pauseWatchDog == false && m_threadDone == false)
				{
					this.RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");
					E0x1ARequestPanelStatus cmdStatus = new E0x1ARequestPanelStatus(this);
					cmdStatus.Execute();
					if (cmdStatus.Reply.Success)
					{
						this.RaiseStatusChangeEvent("HeartBeat Revision: " + cmdStatus.Reply.Revision);
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Detect the panel when USB is connected
		/// </summary>
		/// <returns></returns>
		public string DetectPanelUSBDevice()
		{
			List<COMPortInfo> portlist = COMPortInfo.GetCOMPortsInfo();
			string port = string.Empty;

			foreach (COMPortInfo info in portlist)
			{
				string strDescription = info.Description;
				// Cuts the text at the last "(". For example "RPS to Ixdalin ST-IN CP (COM4)"
				// becomes "RPS to Ixdalin ST-IN CP ". A description without "(" is kept whole.
				int bracketIndex = strDescription.LastIndexOf("(");
				if (bracketIndex >= 0)
					strDescription = strDescription.Substring(0, bracketIndex);
				// The first matching port wins. An empty string is returned when none match.
				if (strDescription.Contains(PANEL_MAGIC_STRING))
				{
					port = info.Name;
					break;
				}
			}
			return port;
		}

        public override byte[] WriteAndGetResponse(byte[] command, string commandName, bool waitReply)
        {
            return WriteAndGetResponse(command, commandName);
        }
	}
}
