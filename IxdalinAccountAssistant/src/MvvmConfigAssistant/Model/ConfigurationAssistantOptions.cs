/*
 * Settings passed to the configuration assistant: whether it shows on startup, OAuth details and
 * the RPS manager settings.
 */
namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Model
{
  using RpsConfigurationServices;
  using AccountAssistant.MvvmAcctAssistant.Model;

  public class ConfigurationAssistantOptions
  {
    public bool ShowOnStartup { get; set; }
    public OAuthInfo OAuthInfo { get; set; }
    public RpsManagerSettings RpsManagerSettings { get; set; }
  }
}
