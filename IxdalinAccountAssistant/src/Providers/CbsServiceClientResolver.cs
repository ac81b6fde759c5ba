/*
 * Chooses between a basic CBS service client and an OAuth one for a given cloud id. The choice
 * uses settings and flags fixed at construction: whether the dealer is onboarded, whether the user
 * is logged into Ciam, whether the internet is available and whether legacy CBS connections are
 * allowed. The checks run in that order and stop at the first decisive one. Only when all pass
 * does Resolve query both clients. Every outcome returns a CbsClientResult whose Reason names the
 * branch taken.
 */
namespace Ixdalin.AccountAssistant.Providers
{
  using System.Threading.Tasks;
  using AccountAssistant.MvvmAcctAssistant.Model;
  using RpsConfigurationServices;
  using RpsConfigurationServices.Enumerations;
  using RpsConfigurationServices.Interfaces;

  public class CbsServiceClientResolver : ICbsServiceClientResolver
  {
    private readonly RpsManagerSettings _rpsManagerSettings;
    private readonly OAuthInfo _oAuthInfo;
    private readonly bool _loggedIntoCiam;
    private readonly ICbsServiceClient _basicCbsServiceClient;
    private readonly ICbsServiceClient _oAuthCbsServiceClient;
    private readonly bool _internetIsAvailable;
    private readonly bool _editingExistingCloudId;

    public CbsServiceClientResolver(RpsManagerSettings rpsManagerSettings, OAuthInfo oAuthInfo, bool loggedIntoCiam, ICbsServiceClient basicCbsServiceClient, ICbsServiceClient oAuthCbsServiceClient, bool internetIsAvailable, bool editingExistingCloudId)
    {
      _rpsManagerSettings = rpsManagerSettings;
      _oAuthInfo = oAuthInfo;
      _loggedIntoCiam = loggedIntoCiam;
      _basicCbsServiceClient = basicCbsServiceClient;
      _oAuthCbsServiceClient = oAuthCbsServiceClient;
      _internetIsAvailable = internetIsAvailable;
      _editingExistingCloudId = editingExistingCloudId;
    }

    public async Task<CbsClientResult> Resolve(string cloudId)
    {
      var result = new CbsClientResult();

      // A dealer who is not onboarded always gets the basic client, whatever the other flags say.
      if (!this.DealerIsOnboarded)
      {
        result.Reason = "!DealerIsOnboarded";
        result.CbsServiceClient = _basicCbsServiceClient;
        return result;
      }

      if (!_loggedIntoCiam)
      {
        // Without a Ciam login, the settings flag alone decides between the two clients.
        if (_rpsManagerSettings.AllowCBSAuthCloudPanelConnections)
        {
          result.Reason = "Not logged into Ciam and CBS Legacy allowed";
          result.CbsServiceClient = _basicCbsServiceClient;
          return result;
        }
        else
        {
          result.Reason = "Not logged into Ciam and CBS Legacy NOT allowed";
          result.CbsServiceClient = _oAuthCbsServiceClient;
          return result;
        }
      }

      // With no internet, the OAuth client is returned without making any lookup.
      if (!_internetIsAvailable)
      {
        result.Reason = "No internet";
        result.CbsServiceClient = _oAuthCbsServiceClient;
        return result;
      }

      if (!_rpsManagerSettings.AllowCBSAuthCloudPanelConnections)
      {
        result.Reason = "Not Allow CBS Legacy";
        result.CbsServiceClient = _oAuthCbsServiceClient;
        return result;
      }

      // Execution gets here only when logged in, so the OAuth lookup always runs. The NoConnection
      // default is never what gets compared. The two lookups are awaited one after the other.
      var oAuthDeviceState = DeviceState.ECM_NoConnection;
      if (_loggedIntoCiam)
      {
        oAuthDeviceState = await _oAuthCbsServiceClient.CloudIdIsFound(cloudId);
      }

      var basicDeviceState = await _basicCbsServiceClient.CloudIdIsFound(cloudId);

      // The basic client is chosen only when the OAuth lookup reports anything other than
      // AccessAllowed and the basic lookup reports AccessAllowed. Every other combination falls
      // through to OAuth, including both allowing access.
      if (oAuthDeviceState != DeviceState.ECM_AccessAllowed && basicDeviceState == DeviceState.ECM_AccessAllowed)
      {
        result.Reason = "Not found in new but found in legacy";
        result.CbsServiceClient = _basicCbsServiceClient;
        return result;
      }

      result.Reason = "Default use new oauth";
      result.CbsServiceClient = _oAuthCbsServiceClient;
      return result;
    }

    public bool DealerIsOnboarded
    {
      get { return _rpsManagerSettings.ServicePortalOnboarded; }
    }
  }
}
