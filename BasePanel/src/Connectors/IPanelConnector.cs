using System.Threading.Tasks;
using BasePanel.Utils;

namespace BasePanel.Connectors
{
    /// <summary>
    /// A link to one panel: the commands send through it and the panel classes connect,
    /// handshake and disconnect with it.
    /// </summary>
    public interface IPanelConnector
    {
        event PanelStatusEvent StatusChanged;

        bool Connected { get; set; }

        string Passcode { get; set; }

        bool PanelTypesMatch { get; set; }

        string PanelTypesName { get; set; }

        Task<bool> ConnectAsync();

        bool Disconnect();

        Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName);

        Task<byte[]> WriteAndGetResponseAsync(byte[] command, string commandName, bool waitReply);

        Task<bool> PerformHandShakeAsync(string panelTypeStr);

        void SetValidHandler(ValidConnection func);
    }
}
