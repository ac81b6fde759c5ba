using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace DalleLix
{
    /// <summary>
    /// Panel link used by the connectors and the firmware update. Open picks the transport from
    /// Transport (and UseSSL or IsMode2Connection for TCP); Send, Receive and Close go to that
    /// transport, and OnReceive is raised when it has data waiting for Receive.
    /// </summary>
    public class Network : IIxdalinConnect, IDisposable
    {
        public enum IPVersion
        {
            IPV4,
            IPV6
        }

        public enum Protocol
        {
            UDP,
            TCP,
            Web,
            WebSocket,
            SecureRemote,
            WebConnectCloud,
            TCPUnattended,
            DNA,
            CDMA_OTA
        }

        public delegate void DataEvent();

        public event DataEvent OnReceive;

        public event DataEvent OnUSBStateChange;

        /// <summary>
        /// Address and port of the panel this process last sent to.
        /// </summary>
        public static string PanelIpAddress { get; set; } = string.Empty;

        public static string PanelPort { get; set; } = string.Empty;

        private IConnectProtocol m_protocol;
        private USBStateChange m_usbStateChange;
        private int m_localPort;

        public Protocol Transport { get; set; }

        public bool UseSSL { get; set; }

        public bool IsMode2Connection { get; set; }

        /// <summary>
        /// "TCP" or "UDP": the protocol the WebConnect hub uses towards the panel.
        /// </summary>
        public string _protocolWCC;

        /// <summary>
        /// The panel address the connectors send to.
        /// </summary>
        public string LocalIP { get; set; }

        public int LocalPort { get { return m_localPort; } }

        public int RemotePort { get { return m_protocol != null ? m_protocol.RemotePort : 0; } }

        public bool IsUSBPortOpen { get; set; }

        public int USBReadTimeOut { get; set; }

        private string m_wsUrl, m_wsUserName, m_wsPassword, m_proxyUrl, m_proxyUser, m_proxyPassword;
        private int m_proxyPort;
        private bool m_useProxy, m_useProxyDefaultCredentials;

        public async Task OpenAsync(string port = "", int timeOut = 3000)
        {
            await Task.Run(() => Open(ref port, ref timeOut));
        }

        public void Open(ref string port, ref int timeOut)
        {
            Close();
            m_protocol = CreateProtocol();
            int.TryParse(port, out m_localPort);
            m_protocol.Open(ref port, ref timeOut);
        }

        private IConnectProtocol CreateProtocol()
        {
            switch (Transport)
            {
                case Protocol.UDP:
                    IxdalinUDP udp = new IxdalinUDP();
                    udp.OnReceive += ip => RaiseReceive();
                    udp.BubbleUP += BubbleUpStatus;
                    return udp;
                case Protocol.TCP:
                case Protocol.TCPUnattended:
                case Protocol.DNA:
                    if (UseSSL || IsMode2Connection)
                    {
                        IxdalinTCPSSLMode2 tls = new IxdalinTCPSSLMode2();
                        tls.OnReceive += ip => RaiseReceive();
                        tls.BubbleUP += BubbleUpStatus;
                        return tls;
                    }
                    IxdalinTCP tcp = new IxdalinTCP();
                    tcp.OnReceive += ip => RaiseReceive();
                    return tcp;
                default:
                    // The cloud WebSocket and WebConnect transports need the IPWorksWS component.
                    throw new Exception("The " + Transport + " transport is not available");
            }
        }

        private IConnectProtocol Current
        {
            get
            {
                if (m_protocol == null)
                {
                    throw new InvalidOperationException("The connection is not open");
                }
                return m_protocol;
            }
        }

        private void RaiseReceive()
        {
            if (OnReceive != null)
            {
                OnReceive();
            }
        }

        private void BubbleUpStatus(string message)
        {
            Debug.WriteLine(message);
        }

        public void Close()
        {
            if (m_protocol != null)
            {
                m_protocol.Close();
                m_protocol = null;
            }
        }

        public Task<int> SendAsync(object data, string ip, string port, int limit = 0, bool dontRoute = true)
        {
            return Task.Run(() => Send(ref data, ref ip, ref port));
        }

        public int Send(ref object data, ref string ip, ref string port)
        {
            if (!string.IsNullOrEmpty(ip))
            {
                PanelIpAddress = ip;
                PanelPort = port;
            }
            IPAddress address;
            IPVersion ipVersion = IPAddress.TryParse(ip, out address) && address.AddressFamily == AddressFamily.InterNetworkV6 ? IPVersion.IPV6 : IPVersion.IPV4;
            return Current.Send(ref data, ref ip, ref port, ipVersion);
        }

        public int Receive([In, Out] ref object data, [In, Out] ref string ip)
        {
            return Current.Receive(ref data, ref ip);
        }

        public void SetWebSocketCredentials(string url, string userName, string password, string proxyUrl, int proxyPort, string proxyUser, string proxyPassword, bool useProxy, bool useProxDefaultCredentials)
        {
            m_wsUrl = url;
            m_wsUserName = userName;
            m_wsPassword = password;
            m_proxyUrl = proxyUrl;
            m_proxyPort = proxyPort;
            m_proxyUser = proxyUser;
            m_proxyPassword = proxyPassword;
            m_useProxy = useProxy;
            m_useProxyDefaultCredentials = useProxDefaultCredentials;
        }

        public void InitializeUSBStateChange(ref string usbName)
        {
            m_usbStateChange = new USBStateChange(usbName);
            m_usbStateChange.OnUSBChange += () =>
            {
                if (OnUSBStateChange != null)
                {
                    OnUSBStateChange();
                }
            };
        }

        public int GetUS1BPortNumber()
        {
            return new GetUSBPortNumber().GetCOMMPort(USBPanelType.US1B);
        }

        public bool GetIPAddress(ref string HostName, [In, Out] ref string HostIP)
        {
            try
            {
                IPAddress[] addresses = Dns.GetHostAddresses(HostName);
                if (addresses.Length > 0)
                {
                    HostIP = addresses[0].ToString();
                    return true;
                }
            }
            catch (SocketException)
            {
            }
            return false;
        }

        public bool PingPanel(string IPAddress, int TTL, int Timeout, ref int RoundTripTime, ref String status)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(IPAddress, Timeout, new byte[32], new PingOptions(TTL, true));
                    RoundTripTime = (int)reply.RoundtripTime;
                    status = reply.Status.ToString();
                    return reply.Status == IPStatus.Success;
                }
            }
            catch (Exception ex)
            {
                status = ex.Message;
                return false;
            }
        }

        public void Dispose()
        {
            Close();
            if (m_usbStateChange != null)
            {
                m_usbStateChange.Dispose();
                m_usbStateChange = null;
            }
        }
    }
}
