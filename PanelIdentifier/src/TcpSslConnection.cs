/*
 * Talks to a panel directly over TCP wrapped in TLS. The constructor connects with a bounded wait,
 * builds the SslStream and authenticates. Any failure is caught, Terminate releases whatever was
 * built and IsConnected stays false. ClearSendAndReceive writes a command, and ClearReceive reads
 * until the length given in the reply's second byte has arrived. Server certificates pass if
 * policy checks succeed or their thumbprint is in _thumbprints.
 */
namespace PanelIdentifier
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.Security.Cryptography.X509Certificates;
    using Enumerations;
    using Exceptions;
    using Interfaces;

    public class TcpSslConnection : IOneStepConnection
    {
        private readonly TcpClient _tcpClient;
        private readonly NetworkStream _networkStream;
        private readonly SslStream _sslStream;
        private int _timeoutMilliseconds;
        private readonly List<String> _thumbprints = new List<string> { "EE1C3DD90AAE7DAA3C83672C5F7D1E18F2C4BA3F" }; //We only allow 1 thumbprint

        public TcpSslConnection(string address, int port, int millisecondsTimeout)
        {
            PanelAddress = address;
            IsConnected = false;
            
            try
            {
                _tcpClient = new TcpClient {SendTimeout = millisecondsTimeout, ReceiveTimeout = millisecondsTimeout};
                var result = _tcpClient.BeginConnect(address, port, null, null);
                // BeginConnect with WaitOne bounds the connect time; the timeout exception thrown
                // here is caught by the general catch below, so it never leaves the constructor.
                if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromMilliseconds(millisecondsTimeout)))
                {
                    throw new ConnectionTimeoutException(string.Format("Tcp Client timed out after {0}ms waiting for {1}:{2}", millisecondsTimeout, address, port));
                }

                _tcpClient.EndConnect(result);
                _networkStream = _tcpClient.GetStream();
                _sslStream = new SslStream(_networkStream, false, ValidateSslAsSender, null);
                // Must come after the SslStream is created, because the setter also writes the
                // SslStream's timeouts.
                TimeoutMilliseconds = millisecondsTimeout;
                // The certificate name is checked against this host name, but a mismatch still
                // passes when the thumbprint matches.
                _sslStream.AuthenticateAsClient("panel.example");
                IsConnected = true;
            }
            catch (AuthenticationException)
            {
                // All three catches do the same thing: release what was built and leave
                // IsConnected false.
                Terminate();
            }
            catch (SocketException)
            {
                Terminate();
            }
            catch (Exception)
            {
                Terminate();
            }
        }

        public string PanelAddress { get; private set; }

        /// <summary>
        /// Each object is checked for null because the constructor may fail before creating later
        /// ones.
        /// </summary>
        public void Terminate()
        {
            if (_sslStream != null)
            {
                _sslStream.Dispose();
            }
            if (_networkStream != null)
            {
                _networkStream.Dispose();
            }
            if (_tcpClient != null)
            {
                _tcpClient.Close();
            }
        }

        /// <summary>
        /// The setter needs both _tcpClient and _sslStream to exist.
        /// </summary>
        public int TimeoutMilliseconds
        {
            get { return _timeoutMilliseconds; }
            set
            {
                _timeoutMilliseconds = value;
                _tcpClient.SendTimeout = value;
                _tcpClient.ReceiveTimeout = value;
                _sslStream.WriteTimeout = value;
                _sslStream.ReadTimeout = value;
            }
        }

        public ConnectionTypes ConnectionType { get { return ConnectionTypes.Tcp; } }
        public int OperationTryCount { get { return 1; } }
        public bool IsConnected { get; private set; }
        public int CommandIntervalSeconds { get { return 5; } }

        public void Dispose()
        {
            Terminate();
        }

        /// <summary>
        /// Accepts the certificate if there are no policy errors or if its thumbprint is a valid Thumbprint
        /// </summary>
        public bool ValidateSslAsSender(object sender, X509Certificate serverCertificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Any policy error, name mismatch included, is forgiven on a thumbprint match;
            // Thumbprint is upper-case hex and the comparison is case-sensitive, so listed values
            // must be upper case.
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            var isValid = false;
            if(serverCertificate != null)
            {
                var certificate = new X509Certificate2(serverCertificate);
                isValid = _thumbprints.Exists(t => t == certificate.Thumbprint);
            }

            return isValid;
        }

        public byte[] ClearSendAndReceive(byte[] command)
        {
            // Flush pushes the command out before the blocking read starts.
            _sslStream.Write(command, 0, command.Length);
            _sslStream.Flush();
            return ClearReceive();
        }

        private byte[] ClearReceive()
        {
            // A reply is the protocol byte, a count of the bytes after it and those bytes, so
            // reads go on until that many have come or the panel closes the stream.
            var responseBytes = new byte[_tcpClient.ReceiveBufferSize];
            try
            {
                // The first read may hold only part of the reply.
                var resultLength = _sslStream.Read(responseBytes, 0, _tcpClient.ReceiveBufferSize);
                // Example: byte 1 is 15, so 17 bytes are needed; a first read of 10 loops, a
                // second read of 7 makes 17 and ends it. A read of 0 also ends it, returning the
                // partial bytes.
                for (var read = resultLength; read > 0 && (resultLength < 2 || resultLength < responseBytes[1] + 2); resultLength += read)
                {
                    read = _sslStream.Read(responseBytes, resultLength, responseBytes.Length - resultLength);
                }
                return responseBytes.Take(resultLength).ToArray();
            }
            catch (Exception ex)
            {
                // Read timeouts and stream errors all surface as ConnectionTimeoutException, with
                // the cause inside.
                throw new ConnectionTimeoutException("Connection Timed Out", ex);
            }
        }
    }
}
