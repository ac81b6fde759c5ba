/*
 * Provider that always answers true for ShouldUseWyless. Asking it for connection info throws
 * NotImplementedException.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using ConnectorService;
  using System.Threading.Tasks;

  internal class LegacyCellularServiceProvider : ICellularServiceProvider
  {
    public Task<bool> ShouldUseWyless(string meid)
    {
      return Task.FromResult(true);
    }

    public Task<CellularConnectionInfo> GetCellularConnectionInfo(string meid)
    {
      throw new System.NotImplementedException();
    }
  }
}
