/*
 * Defines protocol support levels, the relay protocol names and the ConnectionStatus results of
 * the REST layer. These numbers differ from CloudRestfulService.CloudConnectionStatus, so the two
 * enums are converted by matching names in a switch, not by casting.
 */
namespace RPSCloud.Enums
{
  public class CBSEnums
  {

    public enum ProtocolSupportEnum
    {
      Supported = 0,
      Deprecated = 1,
      Unsupported = 2,
    }

    public const string RelayProtocolRPS = "RPS";
    public const string RelayProtocolMode2 = "Mode2";
  
    public enum ConnectionStatus
    {
      Success = 0,
      InvalidCredentials = 1,
      InvalidProxy = 2,
      InvalidURL = 3,
      UnknownError = 4,
      PanelAssigendToOtherCompany = 5,
      NoFreeLicenseAvailable = 6,
      RPSUserNotAuthorized = 7,
      RPSRSCConflict = 8,
      NoExistingAccount = 9,
      UserIsNotActivated = 10,
      TokenAlreadyAssigned = 11,
      SuspendedAccount = 12,
      PanelNotConnected = 13
    }
  }

}
