/*
 * Looks up cellular connection details for a device id through the connector service. An HTTP 404
 * from the service is treated as an expected case and mapped differently by the two methods. All
 * other API errors are rethrown.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using Ixdalin.ConnectorService;
  using Ixdalin.ConnectorService.Exceptions;
  using log4net;
  using System;
  using System.Reflection;
  using System.Threading.Tasks;

  internal class CellularServiceProvider : ICellularServiceProvider
  {
    private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly IConnectorService _connectorService;

    public CellularServiceProvider(IConnectorService connectorService)
    {
      _connectorService = connectorService;
    }

    public async Task<bool> ShouldUseWyless(string meid)
    {
      // A null or empty meid is rejected before any service call.
      if (string.IsNullOrEmpty(meid))
      {
        throw new ArgumentNullException(meid);
      }

      try
      {
        var info = await _connectorService.GetCellularInfoBySimIdAsync(meid);
        return info.IsWyless;
      }
      catch (ApiException e)
      {
        // A device the service does not know counts as Wyless, so true is returned.
        if (e.StatusCode == 404)
        {
          Log.Info($"Device with meid {meid} not found", e);
          return true;
        }

        // `throw;` rethrows the original ApiException with its stack intact.
        throw;
      }
    }

    public async Task<CellularConnectionInfo> GetCellularConnectionInfo(string meid)
    {
      if (string.IsNullOrEmpty(meid))
      {
        // A null or empty meid returns null instead of throwing.
        return null;
      }

      try
      {
        return await _connectorService.GetCellularInfoBySimIdAsync(meid);
      }
      catch (ApiException e)
      {
        Log.Info($"ApiException. Status Code = {e.StatusCode}", e);
        if (e.StatusCode == 404)
        {
          // A 404 is translated into DeviceNotFoundException for callers. Other status codes
          // propagate unchanged.
          throw new DeviceNotFoundException();
        }

        throw;
      }
    }
  }
}
