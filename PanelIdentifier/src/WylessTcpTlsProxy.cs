/*
 * Reaches a panel through a SOAP web service that relays TCP with TLS. The constructor opens a
 * session for the panel's address and port, and every later call reuses the same Credentials
 * object, whose SessionKey is replaced by the one OpenSession returns. The constructor never
 * throws; a failed open only leaves IsConnected false. ClearSendAndReceive makes one SendCommand
 * call per command and turns any failure into ConnectionTimeoutException. Terminate closes the
 * session and ignores errors.
 */
using System.ServiceModel;
using PanelIdentifier.Service_References.WylessProxy;
using PanelIdentifier.Enumerations;
using PanelIdentifier.Exceptions;
using PanelIdentifier.Interfaces;
using System;

namespace PanelIdentifier
{
    public class WylessTcpTlsProxy : IOneStepConnection
    {
        private readonly DeviceCommunicationWebServiceSoapClient _wylessProxy;
        /// <summary>
        /// Passed to OpenSession, SendCommand and CloseSession, so the session key stored after a
        /// successful open goes with every later call.
        /// </summary>
        private readonly Credentials _credential;

        private const string LoginId = "<login-id>";
        private const string Password = "<password>";
        private const string PartnerId = "<partner-id>";

        public WylessTcpTlsProxy(string proxyAddress, string address, int port)
        {
            TimeoutMilliseconds = 20000;
            PanelAddress = address;

            _credential = new Credentials {Login = LoginId, PartnerId = PartnerId, Password = Password, SessionKey = Guid.Empty.ToString()};
            var openSessionInput = new OpenSessionInput
            {
                Credentials = _credential,
                DeviceIP = address,
                Port = port,
                Protocol = Protocol.TCP,
                RequireTLS = true,
                SessionTimeoutInSeconds = 30 //We want the session to time out if there is no message sent for 30 seconds
            };

            // Null or empty selects the built-in endpoint; PanelIdentifierService always passes an
            // empty string.
            if (string.IsNullOrEmpty(proxyAddress))
            {
                proxyAddress = "https://www.wyless.net:9444/DeviceCommunicationWebService.asmx";
                
            }
            _wylessProxy = new DeviceCommunicationWebServiceSoapClient();
            // The generated client's endpoint address is replaced after construction.
            _wylessProxy.Endpoint.Address = new EndpointAddress(proxyAddress);
            
            try
            {
                OpenSessionResponse response = _wylessProxy.OpenSession(openSessionInput);
                // ErrorCode 0 means the session opened; any other code, or an exception from the
                // call, leaves IsConnected false and the key unchanged.
                if (response.ErrorCode == 0)
                {
                    _credential.SessionKey = response.SessionKey;
                }
                IsConnected = response.ErrorCode == 0;
            }
            catch (Exception)
            {
                IsConnected = false;
            }
        }

        public void Dispose()
        {
            Terminate();
        }

        public string PanelAddress { get; private set; }
        
        /// <summary>
        /// CloseSession is sent even when the open failed; any exception is swallowed, so Dispose
        /// does not throw from here.
        /// </summary>
        public void Terminate()
        {
            try
            {
                var closeSessionInput = new CloseSessionInput { Credentials = _credential };
                _wylessProxy.CloseSession(closeSessionInput);
            }
            catch (Exception)
            {

            }
        }

        public int TimeoutMilliseconds { get; set; }
        public ConnectionTypes ConnectionType { get { return ConnectionTypes.Tcp; } }
        public int OperationTryCount { get { return 1; } }

        public bool IsConnected { get; private set; }
        public int CommandIntervalSeconds { get { return 20; } }

        public byte[] ClearSendAndReceive(byte[] command)
        {
            SendCommandResponse response = null;
            // A call that throws leaves response null, which is reported as a timeout; a nonzero
            // ErrorCode is reported the same way, with the code and message added.
            try
            {
                var sendCommandInput = new SendCommandInput {Credentials = _credential, Command = command};
                response = _wylessProxy.SendCommand(sendCommandInput);
            }
            catch (Exception)
            {

            }
            if (response == null)
            {
                throw new ConnectionTimeoutException("Wyless Timeout to panel");
            }
            if (response.ErrorCode != 0)
            {
                throw new ConnectionTimeoutException(string.Format("Wyless Timeout to panel: Code: {0}, Message: {1}", response.ErrorCode, response.ErrorMessage));
            }
            return response.CommandResponse;
        }
    }
}
