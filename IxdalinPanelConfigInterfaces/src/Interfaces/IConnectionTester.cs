/*
 * Checks an Ethernet connection asynchronously and delivers a ConnectionTestResult through the
 * returned task.
 */
using System.Threading.Tasks;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.PanelConfig.Interfaces.Interfaces
{
    public interface IConnectionTester
    {
        Task<ConnectionTestResult> CheckConnection(EthernetConnectionInfo connectionInfo);
    }
}
