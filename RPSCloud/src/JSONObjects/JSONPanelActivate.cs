/*
 * Pairs a serviceName with an autoRenew flag for one service.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONPanelActivate
  {
    public string serviceName { get; set; }
    public bool autoRenew { get; set; }
  }
}
