/*
 * Defines a transport contract whose open, send and receive take their arguments by reference,
 * plus a parameterless ReceiveDelegate callback type.
 */
using System.Threading.Tasks;
using static DalleLix.Network;

namespace DalleLix
{
    public delegate void ReceiveDelegate();

    public interface IConnectProtocol
    {
        int RemotePort { get; }

        void Open(ref string port, ref int timeOut);

        void Close();

        int Send(ref object data, ref string ip, ref string port, IPVersion ipVersion);

        int Receive(ref object data, ref string ip);
    }
}
