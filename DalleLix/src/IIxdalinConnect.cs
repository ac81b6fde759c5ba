/*
 * Defines the connection contract that callers use. It exposes endpoint and transport properties,
 * USB port state and read timeout, asynchronous open and send, receive, and address lookup and
 * ping helpers. When the arguments are omitted, OpenAsync uses an empty port and a 3000 timeout.
 */
using System;
using System.Threading.Tasks;
using static DalleLix.Network;
using System.Runtime.InteropServices;

namespace DalleLix
{
    public interface IIxdalinConnect
    {
        //properties
        int LocalPort { get; }
        int RemotePort { get; }
        string LocalIP { get; }
        Protocol Transport { get; set; }

        bool IsUSBPortOpen { get; set; }

        int USBReadTimeOut { get; set; }

        //I/O methods
        Task OpenAsync(string port = "", int timeOut = 3000);

        void Close();

        void InitializeUSBStateChange(ref string usbName);

        void SetWebSocketCredentials(string url, string userName, string password, string proxyUrl, int proxyPort, string proxyUser, string proxyPassword, bool useProxy, bool useProxDefaultCredentials);

        Task<int> SendAsync(object data, string ip, string port, int limit = 0, bool dontRoute = true);

        /// <summary>
        /// Both references are marked In and Out, so interop marshalling passes their values in and
        /// copies them back out.
        /// </summary>
        int Receive([In, Out]ref object data, [In, Out]ref string ip);

        //Other methods
        int GetUS1BPortNumber();

        bool GetIPAddress(ref string HostName, [In, Out]ref string HostIP);

        bool PingPanel(string IPAddress, int TTL, int Timeout, ref int RoundTripTime, ref String status);
    }
}
