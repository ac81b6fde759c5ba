/*
 * CBS client stub whose VerifyCredentials reports success without any call. Every other operation
 * throws NotImplementedException, so callers may use only VerifyCredentials.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using System;
  using System.Threading.Tasks;
  using Ixdalin.PanelConfig.Interfaces.Enumeration;
  using Ixdalin.PanelConfig.Interfaces.Model;
  using RpsConfigurationServices.Enumerations;
  using RpsConfigurationServices.Interfaces;

  public class NotLoggedIntoCiamCbsServiceClient : ICbsServiceClient
  {
    public Task<PortalLoginResults> VerifyCredentials()
    {
      return Task.FromResult(PortalLoginResults.Success);
    }

    public Task ActivatePanel(string cloudId, string friendlyName, string accountNumber, string destination)
    {
      throw new NotImplementedException();
    }

    public Task<PanelCloudStatus> GetStatus(string cloudId)
    {
      throw new NotImplementedException();
    }

    public Task<DeviceState> CloudIdIsFound(string cloudId)
    {
      throw new NotImplementedException();
    }
  }
}
