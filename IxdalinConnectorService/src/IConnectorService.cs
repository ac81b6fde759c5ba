using System;
using System.Threading.Tasks;

namespace Ixdalin.ConnectorService
{
    public interface IConnectorService
    {
        Task<CellularConnectionInfo> GetCellularInfoBySimIdAsync(string simId);

        Task<CellularConnectionInfo> GetCellularInfoAsync(Guid connectorId);
    }
}
