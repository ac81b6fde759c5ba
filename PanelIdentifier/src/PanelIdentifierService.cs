/*
 * Tests a panel connection over Ethernet, the cloud relay or the cellular proxy. Each
 * CheckConnection opens the matching IOneStepConnection, sends one fixed three-byte command
 * through TestConnection and disposes the connection when its using block ends. The work is
 * synchronous and comes back as a completed task, so exceptions from opening or sending escape the
 * call directly. Phone connections are not supported.
 */
namespace PanelIdentifier
{
    using System.Linq;
    using System.Threading.Tasks;
    using Ixdalin.Core;
    using Ixdalin.Core.Enumerations;
    using Ixdalin.PanelConfig.Interfaces.Interfaces;
    using Ixdalin.PanelConfig.Interfaces.Model;
    using Properties;

    public class PanelIdentifierService : IConnectionTester
    {
        public Task<ConnectionTestResult> CheckConnection(EthernetConnectionInfo connectionInfo)
        {
            // The 10000 ms limit bounds the TCP connect and each read and write.
            using (var connection = new TcpSslConnection(connectionInfo.HostAddress, connectionInfo.Port, 10000))
            {
                return TestConnection(connection);
            }
        }

        public Task<ConnectionTestResult> CheckConnection(CloudConnectionInfo connectionInfo)
        {
            // The embedded certificate is the authority CbsConnection checks the relay's
            // certificate chain against when normal validation reports chain errors.
            using (var connection = new CbsConnection(connectionInfo.CloudId, connectionInfo.AuthenticationToken, Resources.incloudcert, "https://api.cloudrelay.example"))
            {
                return TestConnection(connection);
            }
        }

        public Task<ConnectionTestResult> CheckConnection(CellularConnectionInfo connectionInfo)
        {
            // An empty proxy address makes WylessTcpTlsProxy use its built-in endpoint.
            using (var connection = new WylessTcpTlsProxy("", connectionInfo.HostAddress, connectionInfo.Port))
            {
                return TestConnection(connection);
            }
        }

        public ConnectionTestResult CheckConnection(PhoneConnectionInfo connectionInfo)
        {
            throw new System.NotSupportedException();
        }

        private static Task<ConnectionTestResult> TestConnection(Interfaces.IOneStepConnection connection)
        {
            var result = new ConnectionTestResult();

            var commandBytes = new byte[3] { 0x01, 0x01, 0x01 };
            var response = connection.ClearSendAndReceive(commandBytes);

            // Needs exactly 17 bytes with 0xfe at index 2; any other reply, including an empty
            // one, leaves the result as constructed.
            if (response != null && response.Length == 17 && response[2] == 0xfe)
            {
                result.Successful = true;
                result.ProductId = (ProductIds)response[3];
                result.Mode2ProtocolVersion = GetVersionFromBytes(response.Skip(8).Take(4).ToArray());
            }
            return Task.FromResult(result);
        }

        private static IxdalinVersion GetVersionFromBytes(byte[] versionBytes)
        {
            if (versionBytes.Length != 4)
            {
                throw new System.ArgumentException("Version should be 4 bytes", "versionBytes");
            }

            // Bytes 0 and 1 are used as they are, and bytes 2 and 3 form a little-endian value:
            // {3, 1, 0x10, 0x02} gives 3, 1 and 2*256+16 = 528.
            return new IxdalinVersion(versionBytes[0], versionBytes[1], versionBytes[3] * 256 + versionBytes[2]);
        }
    }
}
