/*
 * Implements a TLS 1.2 client transport over TCP. Construction reads an install path from the
 * registry, creates a dated log file, installs two PEM certificates into the machine root store
 * once, and loads the same two as client certificates. Send parses the port, drops the connection
 * when the target address or port changed, reopens through Open, writes the payload over the
 * SslStream and then does one blocking read whose result raises OnReceive. Receive hands that
 * stored reply out once and clears it. A server certificate passes validation when there are no
 * policy errors, or when a tolerated chain error or a bare name mismatch occurs and its thumbprint
 * is in the fixed list.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Microsoft.Win32;

namespace DalleLix
{
    class IxdalinTCPSSLMode2 : IConnectProtocol
    {
        internal delegate void BubbleUpEvent(string message);
        /// <summary>
        /// Raised through BubbleUpStatus, which ValidateSSLAsListener calls before delegating to
        /// ValidateSSLAsSender.
        /// </summary>
        internal event BubbleUpEvent BubbleUP;
        /// <summary>
        /// Filled by LoadClientCertificate with the two PEM certificates, offered to the server in
        /// AuthenticateAsClient and compared against chain elements in IsIssuedByPanelCA.
        /// </summary>
        X509Certificate2Collection _Clientcerts = new X509Certificate2Collection();

        //The TLS 1.2 client auth target host name
        const string CERTNAME = "panel.example";
        /// <summary>
        /// Empty until LoadClientCertificate builds the dated log path; WriteLogData writes to
        /// whatever this holds, and its catch swallows any failure to open it.
        /// </summary>
        string filePathInfo = string.Empty;

        /// <summary>
        /// Compared with case-sensitive string Equals against X509Certificate2.Thumbprint, which is
        /// uppercase hex, so entries must be uppercase too.
        /// </summary>
        List<String> m_Thumbprints;
        private int m_localPort;
        /// <summary>
        /// Starts at 20000 in the constructor and is applied as the socket ReceiveTimeout after the
        /// handshake, which bounds the blocking read in DoReceive.
        /// </summary>
        private int m_timeOutMilliSeconds;
        private string m_ipAddress;
        private TcpClient m_tcpClient;
        private SslStream m_sslStream;
        /// <summary>
        /// Set by Send; Open takes its IPv6 connect path only when this is IPV6.
        /// </summary>
        private Network.IPVersion m_ipVersion;
        private NetworkStream m_ns;

        #region logger variables

        private string RPSInstalledPath;
        private string RPSCertifcatePath;
        private bool RPSCertInstalled;
        private const string directoryPath = @"\Logs\CommunicationLogs";

        #endregion

        #region IConnectProtocol Members

        /// <summary>
        /// Written by DoReceive after each Send and read then cleared by Receive.
        /// </summary>
        byte[] m_receivedBytes;
        private int m_remotePort;
        public event ReceiveEvent OnReceive;
        IPEndPoint m_sender = new IPEndPoint(IPAddress.Any, 0);

        public delegate void ReceiveEvent(string ip);

        public int RemotePort { get { return m_remotePort; } }

        /// <summary>
        /// Static, so the value is shared by every instance in the process.
        /// </summary>
        private static bool m_bEnableMode2Format3 = false;

        public static bool EnableMode2Format3
        {
            get { return m_bEnableMode2Format3; }
            set { m_bEnableMode2Format3 = value; }
        }

        /// <summary>
        /// LoadCertificates runs first so the thumbprint list exists before any validation;
        /// registry, file and certificate-store work all happen during construction.
        /// </summary>
        public IxdalinTCPSSLMode2()
        {
            m_ipAddress = null;
            m_localPort = 0;
            m_timeOutMilliSeconds = 20000;

            LoadCertificates();
            LoadClientCertificate();
        }

        public void LoadClientCertificate()
        {
            try
            {
                WriteLogData("LoadClientCertificate Method - Start");
                // Opened writable because the install flag is written back below; when the key is
                // absent the lookup retries under the 32-bit registry view path.
                RegistryKey Reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ixdalin\RPS\Setup", true);

                if (Reg == null)
                    Reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Ixdalin\RPS\Setup", true);

                //registry fetch -----------
                if (Reg != null)
                {
                    // A missing RPSPath value makes GetValue return null and ToString throw; the
                    // outer catch logs it and no client certificates are loaded.
                    RPSInstalledPath = Reg.GetValue("RPSPath").ToString();
                    if (Reg.GetValue("PanelclientInstalled") != null)
                    {
                        // Convert.ToBoolean accepts "True" or "False" in any case; any other text
                        // throws FormatException and ends the method in the outer catch.
                        RPSCertInstalled = Convert.ToBoolean(Reg.GetValue("PanelclientInstalled").ToString());
                    }
                    RPSCertifcatePath = RPSInstalledPath + @"\BRATEZA\Resources\";
                }
                // When no registry key was found the install path is null, so folderPath becomes
                // the bare relative directory path and certificate paths lose their folder.
                string filePath = string.Empty;
                string folderPath = RPSInstalledPath + directoryPath;

                // Check if the directory exists
                if (!Directory.Exists(folderPath))
                {
                    // Create the log directory
                    Directory.CreateDirectory(folderPath);
                }

                //Create file if it does not exist
                filePath = Path.Combine(folderPath, DateTime.Now.ToString("MM-dd-yyyy") + "_DalleLix_TCP.log");

                if (!File.Exists(filePath))
                {
                    // FileMode.Append creates an empty file so later appends in WriteLogData have
                    // a target.
                    using (FileStream fs = new FileStream(filePath, FileMode.Append, FileAccess.Write))
                    {
                        fs.Close();
                    }
                }

                filePathInfo = filePath;

                string SslCertPath = @"" + RPSCertifcatePath + "ca.IxdalinSecurity.crt.pem";
                string SslRootCertPath = @"" + RPSCertifcatePath + "cacert2024.pem";

                try
                {
                    // When the flag is false, both certificates go into the LocalMachine Root
                    // store and the flag is stored as "True", so later constructions skip this; a
                    // failure anywhere here, including a null key at SetValue, only logs.
                    if (!RPSCertInstalled)
                    {
                        X509Store TrustedStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                        TrustedStore.Open(OpenFlags.ReadWrite);
                        TrustedStore.Add(new X509Certificate2(X509Certificate.CreateFromCertFile(SslCertPath)));
                        TrustedStore.Add(new X509Certificate2(X509Certificate.CreateFromCertFile(SslRootCertPath)));
                        TrustedStore.Close();
                        Reg.SetValue("PanelclientInstalled", "True");
                        WriteLogData("LoadClientCertificate Method -Certificate Installed on local machine ");
                    }
                    else
                    {
                        WriteLogData("LoadClientCertificate Method -Certificate  already available in local machine ");
                    }
                }
                catch (Exception)
                {
                    WriteLogData("LoadClientCertificate Method - Failed to Install the certifcate ");
                }
                // Clearing first keeps repeated calls from duplicating entries; the certificates
                // are loaded whether or not the store install succeeded, and a missing file throws
                // into the outer catch.
                _Clientcerts.Clear();
                _Clientcerts.Add(new X509Certificate2(X509Certificate.CreateFromCertFile(SslCertPath)));
                _Clientcerts.Add(new X509Certificate2(X509Certificate.CreateFromCertFile(SslRootCertPath)));
                WriteLogData("LoadClientCertificate Method - End");
            }
            catch (Exception ex)
            {
                WriteLogData("LoadClientCertificate Method - Exception " + ex.Message);
            }


        }

        /// <summary>
        /// This function appends the passed in Text to filePath
        /// <param name="text"></param>
        /// </summary>
        public void WriteLogData(string text)
        {

            try
            {
                // Opens, appends and closes the file on every call; the current timestamp is
                // appended straight after the text with no separator.
                using (StreamWriter sw = new StreamWriter(filePathInfo, true))
                {
                    sw.WriteLine(text + System.DateTime.Now.ToString());
                }
            }
            catch (Exception)
            {
                //Fail silently for now
            }

        }

        /// <summary>
        /// Load the thumbprints of the trusted panel certificates.
        /// </summary>
        private void LoadCertificates()
        {
            m_Thumbprints = new List<string>();

            m_Thumbprints.Add("EE1C3DD90AAE7DAA3C83672C5F7D1E18F2C4BA3F");
        }

        /// <summary>
        /// Example: errors are RemoteCertificateChainErrors with an UntrustedRoot status, the loop
        /// sets result true, and the certificate then passes only if its thumbprint is listed; with
        /// no policy errors it returns true without any thumbprint check.
        /// </summary>
        public bool ValidateSSLAsSender(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            WriteLogData("ValidateSSLAsSender Method - Start");

            bool result = false;            
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                result = true;                
                WriteLogData("ValidateSSLAsSender Method - Certificate Validation successful ");
                return result;
            }
            WriteLogData("ValidateSSLAsSender Method -SslPolicyErrors- Chain Error ");
            foreach (X509ChainStatus chainStatus in chain.ChainStatus)
            {
                try
                {
                    WriteLogData("ValidateSSLAsSender Method -chainStatus.Status - " + chainStatus.Status.ToString());
                    WriteLogData("ValidateSSLAsSender Method -chainStatus.StatusInformation - " + chainStatus.StatusInformation);
                }
                catch (Exception)
                {
                }

                // Statuses not listed leave result unchanged and the loop moves on; the first
                // tolerated status ends the loop.
                switch (chainStatus.Status)
                {
                    // Ignore a not time valid error. This error might be because of the certificate’s start date
                    // is not met or certificate’s expiry date has passed.  Instead of a hard-coded certificate chain 
                    // the end entities certificate can be checked if it was issued by device CA and checked upon its 
                    // thumbprint.
                    case X509ChainStatusFlags.NotTimeValid:
                    // Ignore untrusted root certificates if it can be verified by device CA certificate.
                    case X509ChainStatusFlags.UntrustedRoot:
                    case X509ChainStatusFlags.PartialChain:
                    case X509ChainStatusFlags.CtlNotTimeValid:
                        result = true;
                        break;
                }
                WriteLogData("ValidateSSLAsSender Method -SslPolicyErrors,Ignoring Chain Error and Validating using Thumbprint");
                if (result)
                {
                    break;
                }
            }

            // Exact equality, so a name mismatch combined with chain errors is not accepted here
            // and depends on the chain loop above.
            if (sslPolicyErrors == SslPolicyErrors.RemoteCertificateNameMismatch)
            {
                result = true;
            }

            if (result && certificate != null)
            {
                WriteLogData("ValidateSSLAsSender Method -Validating certificate using Thumbprint ");
                // Reset so that from here on only a thumbprint match can make the result true; a
                // null certificate skips this block with result unchanged.
                result = false;
                string thumbprint = ((X509Certificate2)certificate).Thumbprint;

                foreach (String tbp in this.m_Thumbprints)
                {
                    if (thumbprint.Equals(tbp))
                    {
                        result = true;
                        break;
                    }
                }
            }
            

            if (result)
            {
                WriteLogData("ValidateSSLAsSender Method -TLS certification - success");
            }
            else
            {
                WriteLogData("ValidateSSLAsSender Method -TLS certification - fail");
            }

            WriteLogData("ValidateSSLAsSender Method - End");

            return result;
        }

        /// <summary>
        /// Reports the policy errors through BubbleUP, then applies the same rules as
        /// ValidateSSLAsSender.
        /// </summary>
        public bool ValidateSSLAsListener(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            bool result = false;                       
            if (result == false)
            {
                BubbleUpStatus("Listening - SSL validate " + sslPolicyErrors.ToString());

                result = ValidateSSLAsSender(sender, certificate, chain, sslPolicyErrors);
            }

            return result;
        }

        /// <summary>
        /// Returns true on the first chain element whose thumbprint matches either loaded
        /// certificate, compared case-insensitively; a null chain gives false.
        /// </summary>
        private bool IsIssuedByPanelCA(X509Chain chain)
        {
            if (chain == null)
            {
                return false;
            }
            foreach (X509ChainElement element in chain.ChainElements)
            {
                foreach (X509Certificate2 caCert in _Clientcerts)
                {
                    if (string.Equals(element.Certificate.Thumbprint, caCert.Thumbprint, StringComparison.OrdinalIgnoreCase))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A non-numeric port keeps the previous port, and timeouts under 20000 are ignored; the
        /// address comes from m_ipAddress, which is null after construction or Close, in which case
        /// the inner Open only logs.
        /// </summary>
        public void Open(ref string port, ref int timeOut)
        {
            int internalPort = 0;

            if (port != null)
            {
                if (int.TryParse(port, out internalPort))
                {
                    m_localPort = internalPort;
                }
            }

            if (timeOut >= 20000)
            {
                m_timeOutMilliSeconds = timeOut;
            }

            Open(m_ipAddress, m_localPort, m_timeOutMilliSeconds, false);
        }

        /// <summary>
        /// Does nothing but log unless an address and a nonzero port are given; otherwise connects
        /// TCP, runs the TLS handshake, sets the receive timeout and calls Connect.
        /// </summary>
        public void Open(string address, int port, int timeoutMilliseconds, bool useIPV6)
        {
            WriteLogData("Open Method - Start");
            m_ipAddress = address;
            m_localPort = port;
            m_timeOutMilliSeconds = timeoutMilliseconds;
            if (m_ipAddress != null && m_localPort != 0)
            {
                WriteLogData("Open Method - In TLS Open() - validating cert and connecting");
                m_sender = new IPEndPoint(IPAddress.IPv6Any, 0); ;

                // The branch depends on m_ipVersion set by Send, not on useIPV6; the IPv6 path
                // needs a literal address for IPAddress.Parse, while the TcpClient(host, port)
                // constructor resolves names and connects immediately.
                if (m_ipVersion == Network.IPVersion.IPV6)
                {
                    IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(m_ipAddress), m_localPort);
                    m_tcpClient = new TcpClient(AddressFamily.InterNetworkV6);
                    m_tcpClient.Connect(endPoint);
                }
                else
                {
                    m_tcpClient = new TcpClient(m_ipAddress, m_localPort);
                }

                m_ns = m_tcpClient.GetStream();

                //Create an SSL stream that will close the client's stream. 
                m_sslStream = new SslStream(m_ns, false,
                    new RemoteCertificateValidationCallback(ValidateSSLAsSender), null);

                try
                {
                    //TLS 1.2 Initiate and attempt connection to Panel
                    //Client Authentication
                    m_sslStream.AuthenticateAsClient(CERTNAME, _Clientcerts, SslProtocols.Tls12, false);

                    WriteLogData("Open Method - AuthenticateAsClient- Successful ");
                }
                catch (AuthenticationException)
                {
                    //Authentication failed will occur if TLS security cannot be established
                    WriteLogData("Open Method -Authentication failed - closing the connection ");
                    m_tcpClient.Close();
                    // With the stream null SendIPV4 writes nothing, and the closed client reports
                    // Connected false, so the next Send reopens.
                    m_sslStream = null;
                    return;
                }

                m_tcpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, m_timeOutMilliSeconds);
                // Right after a successful Open the client is connected, so Connect only returns
                // true.
                Connect();
            }
            WriteLogData("Open Method - End");
        }

        /// <summary>
        /// Reconnects the raw TCP socket only, without a new TLS handshake; a SocketException is
        /// swallowed and the result is the Connected state.
        /// </summary>
        public bool Connect()
        {
            if ((!m_tcpClient.Connected) && (m_ipAddress != null) && (m_localPort != 0))
            {
                try
                {
                    m_tcpClient.Connect(m_ipAddress, m_localPort);
                }
                catch (SocketException)
                {
                    //This is ok, dont do anything but catch the exception...
                }
            }
            return m_tcpClient.Connected;
        }

        /// <summary>
        /// Clearing address and port makes the parameterless Open do nothing until Send supplies a
        /// new target.
        /// </summary>
        public void Close()
        {
            if (m_tcpClient != null)
            {
                m_tcpClient.Close();
            }
            m_ipAddress = null;
            m_localPort = 0;
        }

        /// <summary>
        /// One-shot hand-off: the first call returns the reply and its length, a second call
        /// returns 0 with null data; ip is the last address sent to.
        /// </summary>
        public int Receive(ref object data, ref string ip)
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

        /// <summary>
        /// m_localPort is reset to 0 first, and TryParse also leaves 0 on failure, so an empty or
        /// non-numeric port returns 0 without sending.
        /// </summary>
        public int Send(ref object data, ref string ipAddress, ref string port, Network.IPVersion ipVersion)
        {
            int sendResults = 0;

            bool portFormatOK = false;
            m_localPort = 0;
            if (port != null)
            {
                if (port.Length > 0)
                {
                    portFormatOK = int.TryParse(port, out m_localPort);
                }
            }

            if ((portFormatOK == true) && (ipAddress != null) && (ipAddress.Length > 0))
            {
                byte[] encryptedData = (byte[])data;
                // Example: connected to an address on port 5000 and asked for the same address on
                // port 5001, so the remote port differs and the connection is dropped and rebuilt.
                bool peerChanged = m_tcpClient != null && m_tcpClient.Connected
                    && (ipAddress != m_ipAddress || ((IPEndPoint)m_tcpClient.Client.RemoteEndPoint).Port != m_localPort);
                m_ipAddress = ipAddress;
                m_ipVersion = ipVersion;
                if (peerChanged)
                {
                    m_tcpClient.Close();
                    m_tcpClient = null;
                    m_sslStream = null;
                }

                if (m_tcpClient == null || m_tcpClient.Connected == false)
                {
                    // useIPV6 is passed as false, but the IPv6 connect path still follows the
                    // ipVersion stored just above.
                    Open(ipAddress, m_localPort, m_timeOutMilliSeconds, false);
                }
                sendResults = SendIPV4(encryptedData, encryptedData.Length, ipAddress, m_localPort);
            }

            return sendResults;
        }

        /// <summary>
        /// A request-reply step: writes and flushes the whole buffer, then reads once and raises
        /// OnReceive only when bytes arrived.
        /// </summary>
        private int SendIPV4(byte[] encryptedData, int length, string ipAddress, int localPort)
        {
            int numBytesSent = 0;
            if (m_sslStream != null)
            {
                m_sslStream.Write(encryptedData, 0, encryptedData.Length);
                m_sslStream.Flush();
                // The read blocks up to the receive timeout; a reply longer than 1024 bytes is
                // only partly read here and the rest stays in the stream.
                if (DoReceive(ref m_receivedBytes))
                {
                    if (OnReceive != null)
                    {
                        OnReceive(ipAddress);
                    }
                }
            }
            return numBytesSent;
        }

        #endregion

        /// <summary>
        /// Example: a read returning 300 bytes resizes the buffer to 300 and returns true; zero
        /// bytes, or a timeout surfacing as IOException, returns false and leaves receivedBuffer
        /// unchanged.
        /// </summary>
        bool DoReceive(ref byte[] receivedBuffer)
        {
            bool rc = false;

            byte[] buffer = new byte[1024];

            int bytesReceived = 0;
            try
            {
                bytesReceived = m_sslStream.Read(buffer, 0, buffer.Length);
                if (bytesReceived > 0)
                {
                    rc = true;
                }
            }
            catch (SocketException)
            {
                //This is OK, will receive exception if no data are being exchanged.
                rc = false;
            }
            catch (IOException)
            {
                //This is OK, will receive exception if no data are being exchanged.
                rc = false;
            }
            if (rc == true)
            {
                Array.Resize(ref buffer, bytesReceived);
                receivedBuffer = buffer;
            }

            return rc;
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
