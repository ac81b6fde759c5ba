/*
 * Holds a panel's friendlyName, accountNumber and destination, without its cloudId or service
 * states.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONPanelUpdate
  {
    public string friendlyName { get; set; }
    public string accountNumber { get; set; }
    public string destination { get; set; }
  }
}
