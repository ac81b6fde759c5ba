/*
 * Provides a UDP transport that binds an IPv4 socket and, when an IPv6 stack is detected, an IPv6
 * socket on one local port, found by counting upward from the requested port to one with no active
 * UDP listener. Reception is asynchronous: each finished receive stores the datagram with its
 * sender address and port, raises OnReceive and starts the next receive on that socket. Receive
 * hands out the latest datagram once, Send writes one datagram with the socket matching the
 * requested IP version, and Close releases both sockets.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace DalleLix
{
    class IxdalinUDP : IConnectProtocol
    {
        IPEndPoint m_sender = new IPEndPoint(IPAddress.Any, 0);

        internal delegate void BubbleUpEvent(string message);

        internal event BubbleUpEvent BubbleUP;

        private int m_localPort;

        private int m_timeOutMilliSeconds;

        private string m_ipAddress;

        private Thread m_ListenThread;

        private UdpClient m_udpV4Client;

        private UdpClient m_udpV6Client;

        private Network.IPVersion m_ipVersion;

        /// <summary>
        /// Set once in the constructor; gates creating, receiving on and sending through the IPv6
        /// socket.
        /// </summary>
        private bool m_IPV6StackLoaded = false;

        /// <summary>
        /// Overwritten by every completed receive, so a datagram not yet taken by Receive is
        /// replaced by the next one.
        /// </summary>
        byte[] m_receivedBytes;

        private int m_remotePort;

        public event ReceiveEvent OnReceive;
        public delegate void ReceiveEvent(string ip);
        public int RemotePort { get { return m_remotePort; } }

        /// <summary>
        /// Lower bound for the thread join wait computed in Close.
        /// </summary>
        private int m_receiveLoopTime = 10;

        public IxdalinUDP()
        {
            m_localPort = 0;
            m_ipAddress = null;
            m_timeOutMilliSeconds = 3000;
            IPV6 ipv6 = new IPV6();
            m_IPV6StackLoaded = ipv6.IsIPV6StackLoaded();
        }

        /// <summary>
        /// Delegates with a fixed 3000 ms receive timeout.
        /// </summary>
        public void Open([Optional, DefaultParameterValue("")] ref string port)
        {
            int internalTimeOut = 3000;
            Open(ref port, ref internalTimeOut);
        }
        /// <summary>
        /// True when no active UDP listener on this machine, on any address, uses the port.
        /// </summary>
        private bool CheckPort(int port)
        {
            // Get a list of all network connections
            IPGlobalProperties ipGlobalProperties_v = IPGlobalProperties.GetIPGlobalProperties();

            if (ipGlobalProperties_v.GetActiveUdpListeners().Where(p => p.Port == port).Count() >= 1)
                return false;
            return true;
        }

        public void Open([Optional, DefaultParameterValue("")] ref string port, [Optional, DefaultParameterValue(3000)] ref int timeOut)
        {
            int portTemp = 0;
            m_timeOutMilliSeconds = timeOut;
            // A failed parse leaves portTemp at 0; m_localPort keeps the requested port, not the
            // one bound, so a busy 5000 and a free 5001 bind 5001 while m_localPort stays 5000.
            if (port != null)
            {
                int.TryParse(port, out portTemp);
                m_localPort = portTemp;
            }

            while (!CheckPort(portTemp))
            {
                portTemp++;
            }

            IPEndPoint localEndpoint = new IPEndPoint(IPAddress.Any, portTemp);
            IPEndPoint localEndpointIPV6 = new IPEndPoint(IPAddress.IPv6Any, portTemp);
            try
            {
                //create asynchronous port for ipv4
                m_udpV4Client = new UdpClient(localEndpoint);
                m_udpV4Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, m_timeOutMilliSeconds);
                m_udpV4Client.Client.ReceiveBufferSize = Int32.MaxValue;

                if (m_IPV6StackLoaded == true)
                {
                    //create asynchronous port for ipv6
                    m_udpV6Client = new UdpClient(localEndpointIPV6);
                    m_udpV6Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, m_timeOutMilliSeconds);
                }
                // Any failure is rethrown; an IPv4 client created before an IPv6 failure stays
                // assigned.
                StartAsyncUPDReceive();
            }
            catch (Exception)
            {
                //failed to open port
                throw;
            }
        }

        /// <summary>
        /// Starts one pending receive per socket; each callback starts the next, so at most one
        /// receive is outstanding on each.
        /// </summary>
        void StartAsyncUPDReceive()
        {
            if (m_udpV4Client != null)
            {
                m_udpV4Client.BeginReceive(requestCallbackIPV4, null);
            }

            if ((m_IPV6StackLoaded == true) && (m_udpV6Client != null))
            {
                m_udpV6Client.BeginReceive(requestCallbackIPV6, null);
            }
        }

        private void requestCallbackIPV6(IAsyncResult ar)
        {
            requestCallback(ar, Network.IPVersion.IPV6);
        }

        private void requestCallbackIPV4(IAsyncResult ar)
        {
            requestCallback(ar, Network.IPVersion.IPV4);
        }

        /// <summary>
        /// ObjectDisposedException, thrown when Close disposes a socket with a receive pending,
        /// ends that socket's loop quietly; any other exception is reported and the loop is not
        /// restarted, so that socket stops receiving.
        /// </summary>
        private void requestCallback(IAsyncResult ar, Network.IPVersion ipVersion)
        {
            UdpClient udpClient = null;
            if (ipVersion == Network.IPVersion.IPV4)
            {
                if (m_udpV4Client != null)
                {
                    udpClient = m_udpV4Client;
                }
            }
            else
            {
                if ((m_IPV6StackLoaded == true) && (m_udpV6Client != null))
                {
                    udpClient = m_udpV6Client;
                }
            }
            try
            {
                IPEndPoint receiveEndpoint = new IPEndPoint(IPAddress.Any, 0);
                if (udpClient != null)
                {
                    byte[] received = udpClient.EndReceive(ar, ref receiveEndpoint);
                    m_receivedBytes = received;
                    // Shared with Send and Receive: the sender of the newest datagram replaces the
                    // last address used.
                    m_ipAddress = receiveEndpoint.Address.ToString();
                    m_remotePort = receiveEndpoint.Port;
                    BubbleUpStatus("UDP Received " + m_receivedBytes.Length + " bytes from IP " + m_ipAddress);

                    if (OnReceive != null)
                    {
                        OnReceive(m_ipAddress);
                    }

                    if (udpClient != null)
                    {
                        //start a new asynch request
                        if (ipVersion == Network.IPVersion.IPV4)
                        {
                            udpClient.BeginReceive(requestCallbackIPV4, null);
                        }
                        else
                        {
                            udpClient.BeginReceive(requestCallbackIPV6, null);
                        }
                    }
                }
            }
            catch (ObjectDisposedException)
            {
                //This is ok
            }
            catch (Exception ex)
            {
                BubbleUpStatus("UDP receive failed: " + ex.Message);
            }
        }
        /// <summary>
        /// Waits max(timeout, 10) + 10 ms for the listen thread, for example 3010 ms at the 3000 ms
        /// default; closing the sockets ends their pending receives.
        /// </summary>
        public void Close()
        {
            int timeoutReceiveLoop = m_timeOutMilliSeconds;
            if (timeoutReceiveLoop < m_receiveLoopTime)
            {
                timeoutReceiveLoop = m_receiveLoopTime;
            }
            timeoutReceiveLoop = timeoutReceiveLoop + 10;
            if (m_ListenThread != null)
            {
                m_ListenThread.Join(timeoutReceiveLoop);
                m_ListenThread = null;
            }
            if (m_udpV4Client != null)
            {
                m_udpV4Client.Close();
                m_udpV4Client = null;
            }

            if (m_udpV6Client != null)
            {
                m_udpV6Client.Close();
                m_udpV6Client = null;
            }
            // Set to an empty string rather than null, so Receive reports "" as the address until
            // new data arrives.
            m_ipAddress = "";
            m_localPort = 0;
        }

        /// <summary>
        /// One-shot hand-off: returns the latest datagram and its length, then clears it so a
        /// second call returns 0 with null data.
        /// </summary>
        [ComVisible(true)]
        public int Receive([In, Out] ref object data, [In, Out] ref string ip)
        {
            int numBytes = 0;

            ip = m_ipAddress;
            data = m_receivedBytes;
            if (m_receivedBytes != null)
            {
                numBytes = m_receivedBytes.Length;
                m_receivedBytes = null;
            }
            return numBytes;
        }

        public int Send(ref object data, ref string ipAddress, ref string port, Network.IPVersion ipVersion)
        {
            int byteCount = 0;

            bool portFormatOK = false;
            m_localPort = 0;
            if (port != null)
            {
                if (port.Length > 0)
                {
                    // A failed parse sets m_localPort to 0 and nothing is sent, giving 0.
                    portFormatOK = int.TryParse(port, out m_localPort);
                }
            }

            if ((portFormatOK == true) && (ipAddress != null) && (ipAddress.Length > 0))
            {
                byte[] bytesToSend = (byte[])data;
                m_ipAddress = ipAddress;
                m_ipVersion = ipVersion;

                try
                {
                    // The IPv4 path needs a literal address for IPAddress.Parse and sends nothing
                    // when no IPv4 socket is open; the IPv6 path uses the host-name overload and
                    // sends nothing when no IPv6 stack was detected.
                    if (m_ipVersion == Network.IPVersion.IPV4)
                    {
                        IPEndPoint sendEndpoint = new IPEndPoint(IPAddress.Parse(m_ipAddress), m_localPort);
                        if (m_udpV4Client != null)
                        {
                            byteCount = m_udpV4Client.Send(bytesToSend, bytesToSend.Length, sendEndpoint);
                        }
                    }
                    else
                    {
                        if (m_IPV6StackLoaded == true)
                        {
                            byteCount = m_udpV6Client.Send(bytesToSend, bytesToSend.Length, m_ipAddress, m_localPort);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return byteCount;
        }

        internal void BubbleUpStatus(string message)
        {
            if (BubbleUP != null)
            {
                BubbleUP(message);
            }
        }
    }
}
