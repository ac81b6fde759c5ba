/*
 * Reads, writes and validates Ethernet connection settings, and runs asynchronous connection
 * tests.
 */
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Builders
{
    public interface IEthernetConnectionBuilder
    {
        EthernetConnectionInfoDto Get();
        void Set(EthernetConnectionInfoDto connectionInfoDto);
        ValidationResultDto Validate(EthernetConnectionInfoDto connectionInfoDto);
        Task<ConnectionTestResult> CheckConnection();
        /// <summary>
        /// This overload tests using the DTO passed in, while the overload above takes no argument.
        /// </summary>
        Task<ConnectionTestResult> CheckConnection(EthernetConnectionInfoDto connectionInfoDto);
    }
}
