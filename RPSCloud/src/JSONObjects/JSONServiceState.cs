/*
 * One service's state; JSONPanelDetail and RegisterCloudService read only the first entry.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONServiceState
  {
    public string serviceName { get; set; }
    public bool activated { get; set; }
    public string expirationDate { get; set; }
    public bool autoRenew { get; set; }
  }
}
