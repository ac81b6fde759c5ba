/*
 * Opens a WebSocket link to a panel through a cloud relay. ConnectAsync first uses a REST client
 * to set up the web service and proxy, look up the panel detail for CloudID and fetch a WebSocket
 * URL for the relay protocol. It then passes that URL and the credentials to a Network transport
 * and opens it. The transport's OnReceive event is forwarded to the base class, ReceivePacket
 * reads the pending data from the transport, and outgoing packets go straight to the transport.
 */
using BasePanel.Utils;
using DalleLix;
using RPSCloud;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace BasePanel.Connectors
{
    public class ECSCloudConnector : BaseCloudConnector
    {
        //Implements BaseCloudConnector.  Handles connection and communication to cloud services
        //this one handles websocket

        private CBSRESTful _cbsREST;      
        /// <summary>
        /// WebSocket address returned by the REST lookup in ConnectAsync; an empty or whitespace
        /// value aborts the connection.
        /// </summary>
        private string _wsUrl;
        private const string CBSVersion = "1";
        private const string CBSRelayProtocol = "RPS";

        private DalleLix.Network m_ixdalinComm;
        private bool disposed;

        public string CloudID { get; set; }
        public string URL { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        //Handles Connection to cloud
        public ECSCloudConnector()
        {
            m_ixdalinComm = new Network();
            _cbsREST = new CBSRESTful();
            // Subscribed once here, so every receive notification from the transport is passed to
            // the base class through OnReceive.
            m_ixdalinComm.OnReceive += m_ixdalinComm_OnReceive;
        }

        private void m_ixdalinComm_OnReceive()
        {
            OnReceive();
        }

        public async override Task<bool> ConnectAsync()
        {   
            var timeout = TimeoutMilliseconds;

            var retval = false;

            // Checked before the try block, so a blank CloudID surfaces as an exception to the
            // caller instead of a false result.
            if (string.IsNullOrWhiteSpace(CloudID))
                throw new ArgumentNullException("Cloud ID of hub can not be null or blank");

            // Any failure from the REST lookup or from opening the socket is caught and reported
            // only as a false return. This includes the missing-URL exception thrown below.
            try
            {
                _cbsREST.SetupWebService(URL, User, Password, false);                
                _cbsREST.SetupWebProxy(UseProxy, ProxyURL, ProxyPort, UseDefaultCredentials, ProxyUser, ProxyPassword, ProxyDomain);
                // CBSVersion "1" gives the REST version "v1".
                _cbsREST.Version = "v" + CBSVersion;

                _cbsREST.GetPanelDetail(CloudID);

                _wsUrl = _cbsREST.GetWebSocketURL(CBSRelayProtocol, CloudID);

                if (string.IsNullOrWhiteSpace(_wsUrl))
                {
                    throw new Exception("RPS API cannot retreive the connection to the panel from CBS");
                }

                string strURL = "";

                m_ixdalinComm.Transport = Network.Protocol.WebSocket;
                var port = 0;
                // A ProxyPort that does not parse leaves port at 0, and that value is passed to
                // the transport.
                int.TryParse(ProxyPort, out port);
                m_ixdalinComm.SetWebSocketCredentials(_wsUrl, User, Password, ProxyURL, port, ProxyUser, ProxyPassword, UseProxy, UseDefaultCredentials);
                await m_ixdalinComm.OpenAsync(strURL, timeout);
                retval = true;

            }
            catch (Exception )
            {
                retval = false;
            }
            return retval;
        }

        public override bool Disconnect()
        {
            try
            {
                m_ixdalinComm.Close();
            }
            catch
            {
                // ignored
            }
            // Errors from closing the transport are ignored, so the base disconnect still runs.
            return base.Disconnect();
        }
        protected async override Task SendPacketAsync(byte[] data)
        {
            await m_ixdalinComm.SendAsync(data, string.Empty, string.Empty);
        }

        //Receives data
        protected override int ReceivePacket([In, Out] ref object data)
        {
            var dataLengthReceived = 0;
            var subscription = "";

            try
            {
                // The count reported by the transport is returned unchanged, and data is filled by
                // reference.
                dataLengthReceived = m_ixdalinComm.Receive(ref data, ref subscription);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                Logger.Error(ex);
                throw ex; 
            }
            return dataLengthReceived;
        }

        ~ECSCloudConnector()
        {
            Dispose(false);
        }

        /// <summary>
        /// The finalizer passes false, which skips the managed cleanup. The disposed flag makes
        /// every later call do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    if (_cbsREST != default(CBSRESTful))
                    {
                        GC.SuppressFinalize(_cbsREST);
                    }
                    m_ixdalinComm?.Dispose();
                }
                disposed = true;
                base.Dispose(disposing);
            } 
        }

        public override void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
