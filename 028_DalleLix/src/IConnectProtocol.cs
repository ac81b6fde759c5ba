using System.Threading.Tasks;
using DalleLix.Network;

namespace DalleLix
{
    /// <summary>
    /// Takes no arguments; receivers read the data afterwards through Receive.
    /// </summary>
    public delegate void ReceiveDelegate();

    public interface IConnectProtocol
    {
        int RemotePort { get; }

        Task OpenAsync(string port, int timeOut);

        void Close();

        /// <summary>
        /// Unlike the public contract, this takes an IPVersion instead of limit and routing flags.
        /// </summary>
        Task<int> SendAsync(object data, string ip, string port, IPVersion ipVersion);

        int Receive(ref object data, ref string ip);
    }
}
