/*
 * Sends a byte payload to a remote TCP endpoint and reads one reply of up to 1024 bytes on the
 * same thread right after each send, storing it for Receive to hand out. Send parses the port,
 * drops the connection if the host or port changed, and connects through the Open overloads and
 * Connect; SendIPV4 then writes the data and DoReceive reads the reply. OnReceive fires only when
 * a reply arrived. The client, socket, address, port and stored reply are shared by all these
 * methods, and Close resets them so the next Send reconnects.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DalleLix
{
    class IxdalinTCP : IConnectProtocol
    {
        /// <summary>
        /// Close waits at most this long plus 1 ms, 1001 ms, for the listening thread.
        /// </summary>
        private int m_receiveLoopTime = 1000;

        /// <summary>
        /// Local host port
        /// </summary>
        private Int32 m_localPort;

        /// <summary>
        /// UTime to wait for the message to come
        /// </summary>
        private Int32 m_timeOutMilliSeconds;

        /// <summary>
        /// IP to bind to
        /// </summary>
        private string m_ipAddress = string.Empty;

        /// <summary>
        /// V4 listening thread object
        /// </summary>
        Thread m_V4Listenthread = null;

        /// <summary>
        /// Created in Open and replaced whenever the peer changes; Connect requires it to be
        /// non-null.
        /// </summary>
        TcpClient m_tcpClient;
        IPEndPoint m_sender = new IPEndPoint(IPAddress.Any, 0);
        /// <summary>
        /// Set by Send and read by Open to choose between an IPv6 client and the default client.
        /// </summary>
        Network.IPVersion m_ipVersion;
        /// <summary>
        /// Assigned only after a successful connect; while it is null SendIPV4 sends nothing and
        /// returns 0.
        /// </summary>
        Socket m_socket = null;
        /// <summary>
        /// The last reply, replaced only on a successful read and cleared by Receive.
        /// </summary>
        byte[] m_receivedBytes = null;

        /// <summary>
        /// The remote port for this connection
        /// </summary>
        private int m_remotePort;

        public int RemotePort
        {
            get
            {
                return m_remotePort;
            }
        }

        /// <summary>
        /// Empty Contructor
        /// </summary>
        public IxdalinTCP()
        {
            m_ipAddress = null;
            m_localPort = 0;
            // 3000 ms, used as the socket receive timeout until an Open overload changes it.
            m_timeOutMilliSeconds = 3 * 1000;
        }
        public void Open(ref string port)
        {
            int timeOut = (int)(1000.0 * 3.0);
            this.Open(ref port, ref timeOut);
        }
        public void Open(ref string port, ref int timeOut)
        {
            int i_port;
            // A null or unparseable port keeps the previously stored port.
            if (port != null && Int32.TryParse(port, out i_port))
            {
                m_localPort = i_port;
            }
            m_timeOutMilliSeconds = timeOut;
            // Uses the stored address, which is null after construction or Close, in which case
            // nothing is opened.
            this.Open(m_ipAddress, m_localPort, m_timeOutMilliSeconds, false);
        }
        public void Open(
                string address,         //IP to connect to(mandatory)
                Int32 port,             //Remote port for this connection(mandatory)
                int timeoutMilliseconds,//Timeout for this connection in milliseconds(optional)
                bool useIPV6
                )
        {
            m_ipAddress = address;
            m_localPort = port;
            m_timeOutMilliSeconds = timeoutMilliseconds;

            // A null address or port 0 skips creating and connecting a client, leaving m_tcpClient
            // as it was.
            if (m_ipAddress != null && m_localPort != 0)
            {
                m_sender = new IPEndPoint(IPAddress.IPv6Any, 0);

                // The address family follows m_ipVersion as set by Send, not the useIPV6 argument.
                if (m_ipVersion == Network.IPVersion.IPV6)
                {
                    m_tcpClient = new TcpClient(AddressFamily.InterNetworkV6);
                }
                else
                {
                    m_tcpClient = new TcpClient();
                }

                // With this timeout, the blocking Receive in DoReceive throws after, for example,
                // 3000 ms without data instead of waiting forever.
                m_tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, m_timeOutMilliSeconds);
                Connect();
            }
        }
        public bool Connect()
        {
            if (!m_tcpClient.Connected)
            {
                if (m_ipAddress != null && m_localPort != 0)
                {
                    try
                    {
                        // A failed connect is only written to the console; the Connected check
                        // below decides the outcome.
                        m_tcpClient.Connect(m_ipAddress, m_localPort);
                    }
                    catch (SocketException sx)
                    {
                        Console.WriteLine("Connection Exception: " + sx.Message);
                    }
                }
            }
            if (m_tcpClient.Connected)
            {
                m_socket = m_tcpClient.Client;
            }
            else
            {
                Console.WriteLine("Connection to {0}-{1} failed", m_ipAddress, m_localPort.ToString());
            }
            return m_tcpClient.Connected;
        }
        public void Close()
        {
            if (m_V4Listenthread != null)
            {
                // Join with a timeout does not stop the thread; the field is cleared whether or
                // not it finished.
                m_V4Listenthread.Join(m_receiveLoopTime + 1);
                m_V4Listenthread = null;
            }

            if (m_tcpClient != null)
            {
                m_tcpClient.Close();
            }
            m_tcpClient = null;
            m_socket = null;
            // Clearing the address and port makes a later Open with the stored values do nothing
            // until Send supplies new ones.
            m_ipAddress = null;
            m_localPort = 0;
        }   

        /// <summary>
        /// This method returns the data last received on the TCP connection
        /// in reply to a send, and clears it.
        /// </summary>
        /// <returns>
        /// Returns the number of bytes of data received. Data in bytes 
        /// is passed by reference to the receive function.
        /// </returns>
        public int Receive(ref object data, ref string ip)
        {
            int receivedBytes = 0;
            // Returns the last address used, even when no reply is stored.
            ip = m_ipAddress;
            // With no stored reply, data becomes null and 0 is returned.
            data = m_receivedBytes;
            if (m_receivedBytes != null)
            {
                receivedBytes = m_receivedBytes.Length;
                m_receivedBytes = null;
            }
            return receivedBytes;
        }

        public delegate void ReceiveEvent(string ip);
        /// <summary>
        /// This event is triggered when the data is received
        /// </summary>
        public event ReceiveEvent OnReceive;
        public int Send(ref object data, ref string ipAddress, ref string port, Network.IPVersion ipVersion)
        {
            int sendBytesCount = 0;
            bool portNum = false;
            // Reset first, so a missing or unparseable port leaves 0 and the send is skipped
            // below.
            m_localPort = 0;

            if (port != null && port.Length > 0)
            {
                portNum = Int32.TryParse(port, out m_localPort);

            }
            // An invalid port or empty address returns 0 without touching the connection.
            if (portNum == true && ipAddress != null && ipAddress.Length > 0)
            {
                byte[] encryptedData = (byte[])data;
                bool peerChanged = m_tcpClient != null && m_tcpClient.Connected
                    && (ipAddress != m_ipAddress || ((IPEndPoint)m_tcpClient.Client.RemoteEndPoint).Port != m_localPort);
                m_ipAddress = ipAddress;
                m_ipVersion = ipVersion;
                if (peerChanged)
                {
                    m_tcpClient.Close();
                    m_tcpClient = null;
                    m_socket = null;
                }
                if (m_tcpClient == null || !m_tcpClient.Connected)
                {
                    Open(ipAddress, m_localPort, m_timeOutMilliSeconds, false);
                }

                // If connecting failed, m_socket is null and SendIPV4 returns 0.
                sendBytesCount = this.SendIPV4(encryptedData, encryptedData.Length, ipAddress, m_localPort);

            }
            return sendBytesCount;

        }

        private int SendIPV4(byte[] encryptedData, int length, string ipAddress, int localPort)
        {
            int bytesSent = 0;
            if (m_socket != null)
            {
                SocketError err;
                bytesSent = m_socket.Send(encryptedData, 0, encryptedData.Length, SocketFlags.None, out err);
                // The reply is read at once, so Send blocks until a reply, a closed connection or
                // the receive timeout.
                if (DoReceive(ref m_receivedBytes))
                {
                    if (OnReceive != null)
                    {
                        OnReceive(ipAddress);
                    }
                }
            }
            return bytesSent;
        }

        private bool DoReceive(ref byte[] receivedBuffer)
        {
            bool isValid = false;
            // A reply longer than 1024 bytes is cut here; the rest stays in the socket and is read
            // after a later send.
            byte[] receiveBuff = new byte[1024];
            Int32 receiveBytesCnt = 0;
            try
            {
                receiveBytesCnt = m_socket.Receive(receiveBuff);
                // Zero bytes means the peer closed the connection, which counts as no reply.
                if (receiveBytesCnt > 0)
                {
                    isValid = true;
                }
            }
            catch (SocketException sex)
            {
                isValid = false;
                Console.WriteLine("Connection Error: " + sex.Message);
            }

            // check we received some data
            if (isValid)
            {
                // For example, 200 bytes read shrinks the buffer to a 200-byte array.
                Array.Resize(ref receiveBuff, receiveBytesCnt);
                // On failure the previous reply is left in place.
                receivedBuffer = receiveBuff;
            }
            return isValid;
        }
    }
}
