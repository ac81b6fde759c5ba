/*
 * Talks to a panel over a USB serial link. It finds the port by matching a fixed description
 * string, opens the port at 115200 baud, and sends wrapped packets under a lock, reading one reply
 * for each packet. ConnectAsync must run before PerformHandShakeAsync, which sends the identify,
 * passcode, status and authentication commands in order and checks the data lock through the
 * OnConnectionValid callback. A successful handshake starts a background heartbeat that requests
 * panel status when nothing has been sent for the set interval. The send path and the heartbeat
 * share m_lastSendTime, and a missing reply disconnects and throws ConnectionTimeoutException.
 */
using BasePanel.Commands.Execute;
using BasePanel.Connectors.Exceptions;
using BasePanel.Connectors.USB;
using BasePanel.Enums;
using BasePanel.PacketWrappers;
using BasePanel.Utils;
using DalleLix;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Threading;
using System.Threading.Tasks;

namespace BasePanel.Connectors
{
    public class USBConnector : BasePanelConnector
    {
        /// <summary>
        /// Port name to open; when null or whitespace, ConnectAsync detects one instead.
        /// </summary>
        public string Port { get; set; }

        #region Constants
        /// <summary>
        /// Matched against each port description after the trailing bracketed part has been cut
        /// off; see DetectPanelUSBDevice.
        /// </summary>
        public const string PANEL_MAGIC_STRING = "RPS to Ixdalin ST-IN CP";
        /// <summary>
        /// At 1 the read loop runs once, so a single null or empty read counts as a timeout.
        /// </summary>
        private const int MAX_RETRIES = 1;
        #endregion

        #region Protected Variables
        private SerialUSBPort m_writer;
        /// <summary>
        /// Set to true to end the heartbeat loop; volatile because the loop runs on a thread pool
        /// thread.
        /// </summary>
        protected volatile bool m_threadDone;
        /// <summary>
        /// While true, the heartbeat sends nothing even after the idle interval.
        /// </summary>
        protected volatile bool m_pauseWatchDog;
        /// <summary>
        /// Set on each send under m_portLock; the heartbeat measures idle time from this value.
        /// </summary>
        protected DateTime m_lastSendTime = DateTime.Now;
        #endregion

        #region Private Variables
        /// <summary>
        /// Idle interval in milliseconds before a heartbeat goes out; StartHeartBeat overwrites it
        /// with its argument.
        /// </summary>
        private int m_threadMS = 15000;
        /// <summary>
        /// Holds the last OnConnectionValid result; it is false at start and keeps its old value
        /// when no callback is attached.
        /// </summary>
        private bool isDatalockVaild = false;
        private bool disposed;
        /// <summary>
        /// Serializes flush, write and read so heartbeat packets and caller packets cannot
        /// interleave on the port.
        /// </summary>
        private readonly object m_portLock = new object();
        #endregion

        public USBConnector()
        {
            Connected = false;
        }

        #region Connect/Disconnect Methods

        /// <summary>
        /// Uses Port when it is set, otherwise the detected port, and throws when neither gives a
        /// name. All of the work runs synchronously, so the result comes back in an already
        /// completed task, and Connected is set only after the port opens.
        /// </summary>
        public override Task<bool> ConnectAsync()
        {
            bool retVal = false;

            String port = string.Empty;
            if (String.IsNullOrWhiteSpace(Port))
            {
                port = DetectPanelUSBDevice();
            }
            else
            {
                port = Port;
            }
            if (!String.IsNullOrWhiteSpace(port))
            {
                retVal = ConnectToPanel(port);

                if (retVal)
                {
                    Connected = true;
                }
            }
            else
            {
                throw new Exception("Panel USB Device not connected.");
            }

            return Task.FromResult(retVal);
        }

        /// <summary>
        /// Stops the heartbeat before closing the port so the loop does not send on it. This needs
        /// a prior connect, because m_writer is only created in ConfigurePort.
        /// </summary>
        public override bool Disconnect()
        {
            StopHeartBeat();

            m_writer.ClosePort();
            Connected = false;

            return true;
        }
        #endregion


        /// <summary>
        /// Send the packet and wait for a reply specified number of times
        /// </summary>
        /// <param name="packetToSend">Command to send</param>
        /// <param name="packetName">Friendly command name for error message</param>
        /// <returns>The unwrapped response</returns>
        public override Task<byte[]> WriteAndGetResponseAsync(byte[] packetToSend, string packetName)
        {
            byte[] data = null;
            byte[] retArray = null;

            // The packet is wrapped before sending, and the reply is unwrapped with the same
            // wrapper type.
            CoboxPacketWrapper wrapper = new CoboxPacketWrapper();
            byte[] wrappedPacket = wrapper.ApplyWrapper(packetToSend);

            int retryCount = 0;

            lock (m_portLock)
            {
            // Recording the send time here pushes back the next heartbeat, since the link is in
            // use.
            m_lastSendTime = DateTime.Now;

            // Clear out rx and tx buffers
            m_writer.FlushReadBuffer();
            // Together with the read-buffer flush above, this drops stale bytes so the read that
            // follows returns only this packet's reply.
            m_writer.FlushWriteBuffer();
            // Send Packet
            this.m_writer.Write(wrappedPacket, wrappedPacket.Length);

            // Each pass makes one read; the first non-empty reply breaks out with retryCount still
            // below MAX_RETRIES.
            for (; retryCount < MAX_RETRIES; retryCount++)
            {
                data = this.m_writer.Read();

                // Check if we got a response
                if ((data != null) && (data.Length > 0))
                    break;
            } // End of Retry For Loop
            }

            // retryCount only reaches MAX_RETRIES when every read came back null or empty.
            // Disconnect runs after the lock is released and also stops the heartbeat.
            if (retryCount >= MAX_RETRIES)
            {
                Disconnect();

                throw new ConnectionTimeoutException("Connection Timed Out");
            }

            if (data != null && data.Length > 0)
            {
                retArray = wrapper.RemoveWrapper(data);
            }

            return Task.FromResult(retArray);
        }

        /// <summary>
        /// Creates the port wrapper once and reuses it on later connects, then sets 8 data bits, no
        /// parity and one stop bit at 115200 baud before opening the port.
        /// </summary>
        private bool ConfigurePort(string COMPort)
        {
            if (string.IsNullOrWhiteSpace(COMPort))
            {
                throw new ArgumentNullException("COMPort cannot be null.");
            }

            if (m_writer == null)
            {
                m_writer = new SerialUSBPort();
            }

            m_writer.ConfigureUSBSerialPort(COMPort, 115200, Parity.None, 8, StopBits.One);

            RaiseStatusChangeEvent("Configuring Serial Port");

            m_writer.OpenPort();

            return true;
        }


        /// <summary>
        /// ConfigurePort has no path that returns false, so this returns true unless a call inside
        /// it throws.
        /// </summary>
        public bool ConnectToPanel(String COMPort)
        {
            bool retVal = ConfigurePort(COMPort);

            RaiseStatusChangeEvent("Connecting to " + COMPort);

            return retVal;
        }

        /// <summary>
        /// Each command is sent only after the previous reply succeeded, and the method returns
        /// true only when every step succeeds and the data lock check passes. A failed step just
        /// leaves the result false.
        /// </summary>
        public override async Task<bool> PerformHandShakeAsync(string panelTypeStr)
        {
            bool retVal = false;

            RaiseStatusChangeEvent("Initiating Handshake with panel.");

            E0x49WhatAreYou whatAreYou = new E0x49WhatAreYou(this);

            RaiseStatusChangeEvent("Sending WhatAreYou");

            await whatAreYou.ExecuteAsync(true);

            // The reported description must equal panelTypeStr before the passcode is sent.
            if (whatAreYou.Reply.Success && whatAreYou.Reply.PanelDescriptionStr == panelTypeStr)
            {
                RaiseStatusChangeEvent("Sending PasscodeUserTypeCheck.");

                E0x4DPasscodeAndUserTypeCheck loginCheck = new
                  E0x4DPasscodeAndUserTypeCheck(this);

                // Uses the inherited Passcode together with the RPS product type.
                loginCheck.BuildPacket(this.Passcode, RPSEnums.ProductTypes.RPS);

                await loginCheck.ExecuteAsync(true);

                if (loginCheck.Reply.Success)
                {
                    E0x1ARequestPanelStatus requestPanel = new E0x1ARequestPanelStatus(this);

                    RaiseStatusChangeEvent("Sending RequestPanelStatus.");

                    await requestPanel.ExecuteAsync(true);

                    if (requestPanel.Reply.Success)
                    {
                        RaiseStatusChangeEvent("Sending RequestItemBlock(0,0)");

                        // Call Function to check if connection is valid.
                        // Check Datalock here and return false if not valid.
                        if (OnConnectionValid != null)
                        {
                            // The callback decides whether the data lock is valid, and its awaited
                            // result decides whether authentication is announced.
                            PanelConnectionEventArgs arg = new PanelConnectionEventArgs();
                            arg.Require = ValidRequireType.CHECK_DATA_LOCK;

                            isDatalockVaild = await OnConnectionValid(arg);
                        }
                        else
                        {
                            // With no callback, isDatalockVaild keeps its earlier value, so the
                            // branch below reports an invalid data lock unless a previous
                            // handshake set it to true.
                            RaiseStatusChangeEvent("connection valid function is not exists.", PanelStatusType.DATALOCK_INVALID);
                        }

                        if (!this.isDatalockVaild)
                        {
                            RaiseStatusChangeEvent("Datalock not match. Cannot connect.", PanelStatusType.DATALOCK_INVALID);
                        }

                        else
                        {
                            E0x35NotifyRPSAuthenticated notifyAuth = new
                                E0x35NotifyRPSAuthenticated(this);

                            RaiseStatusChangeEvent("Sending NotifyRPSAuthenticated.");

                            await notifyAuth.ExecuteAsync(true);

                            if (notifyAuth.Reply.Success)
                            {
                                RaiseStatusChangeEvent("Successfully connected to panel.");

                                retVal = true;
                            }
                        }
                    }
                }
            }
            else if(whatAreYou.Reply.PanelDescriptionStr != panelTypeStr)
            {
                // Reached whenever the description differs, whether or not the reply succeeded, so
                // callers can read which panel type answered.
                this.PanelTypesMatch = false;
                this.PanelTypesName = whatAreYou.Reply.PanelDescriptionStr;
            }

            if (retVal)
            {
                // The heartbeat starts with the default 15000 ms interval; StartHeartBeat only
                // launches it when Connected is true, which ConnectAsync set.
                StartHeartBeat();
            }

            return retVal;
        }


        #region Public Methods
        /// <summary>
        /// The interval is replaced even when not connected. Each call while connected starts
        /// another loop, and all the loops share m_threadDone.
        /// </summary>
        internal void StartHeartBeat(int milliseconds = 15000)
        {
            m_threadMS = milliseconds;

            if (Connected == true)
            {
                m_threadDone = false;

                // The task is not awaited, so exceptions inside the loop never reach this caller.
                Task.Run(async () => await this.HeartBeatThreadAsync());
            }
        }

        internal void StopHeartBeat()
        {
            // A running loop notices this at its next check, within about one second.
            m_threadDone = true;
        }
        #endregion

        /// <summary>
        /// Checks once a second. Each heartbeat sent through WriteAndGetResponseAsync resets
        /// m_lastSendTime, so with the default interval a heartbeat goes out after 15 s without
        /// traffic and the next one 15 s after that.
        /// </summary>
        protected async Task HeartBeatThreadAsync()
        {
            // Loop until the thread is told to stop
            while (!m_threadDone)
            {
                // run this every 1 second until thread needs to die
                Thread.Sleep(1000);

                TimeSpan ts = (DateTime.Now - this.m_lastSendTime);

                // For example, a last send 15.2 s ago gives 15200 >= 15000 and a status request
                // goes out; at 9 s the loop only logs.
                if (ts.TotalMilliseconds >= this.m_threadMS)
                {
                    // m_threadDone is checked again because StopHeartBeat may have been called
                    // during the sleep.
                    if ((m_pauseWatchDog == false) && (m_threadDone == false))
                    {
                        RaiseStatusChangeEvent("Transmission idle for 15 seconds. Sending HearBeat");

                        E0x1ARequestPanelStatus requestPanel = new E0x1ARequestPanelStatus(this);

                        // If this send times out in WriteAndGetResponseAsync, its Disconnect sets
                        // m_threadDone, so the loop does not continue.
                        await requestPanel.ExecuteAsync(true);

                        if (requestPanel.Reply.Success)
                        {
                            RaiseStatusChangeEvent("HeartBeat Revision: " + requestPanel.Reply.Revision);
                        }
                    }
                }
                else
                {
                    Logger.Debug("No need for heartbeat. Elapsed time: {0}", ts.TotalMilliseconds);
                }
            }
        }

        /// <summary>
        /// Detects panel via USB enumerating the ports with WMI and querying the 
        /// port which has the specific panel ID string and returning appropriate port.
        /// </summary>
        /// <returns>Port name, or an empty string if none was found.</returns>
        public string DetectPanelUSBDevice()
        {
            // Check the serial ports
            List<COMPortInfo> ports = COMPortInfo.GetCOMPortsInfo();

            string foundPort = String.Empty;

            // Returns the first matching port's name, or an empty string. A description ending in
            // " (COM5)" has that suffix cut off before the magic string is searched for.
            foreach (COMPortInfo port in ports)
            {
                string panelDescription = port.Description;

                // Remove COMx() from friendly name
                int bracketIndex = panelDescription.LastIndexOf("(");
                // LastIndexOf cuts at the final '(' only; a description without '(' is matched
                // whole.
                if (bracketIndex >= 0)
                {
                    panelDescription = panelDescription.Substring(0, bracketIndex);
                }

                if (panelDescription.Contains(PANEL_MAGIC_STRING))
                {
                    foundPort = port.Name;

                    // Stop Looking for Panel USB Device, we got what we came for
                    break;
                }
            }

            return foundPort;
        }

        /// <summary>
        /// Every call waits for one reply, whatever waitReply is.
        /// </summary>
        public override async Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply)
        {
            return await WriteAndGetResponseAsync(command, commandName);
        }

        #region Dispose
        /// <summary>
        /// Only the disposing path closes the port, because during finalization m_writer may
        /// already have been finalized. The disposed flag makes repeated calls do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.m_writer != null)
                    {
                        this.m_writer.ClosePort();
                    }
                }

                disposed = true;
            }
        }

        ~USBConnector()
        {
            Dispose(false);
        }

        public override void Dispose()
        {
            Dispose(true);
            // The port has already been closed, so the finalizer does not need to run.
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
