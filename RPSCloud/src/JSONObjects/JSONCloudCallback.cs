/*
 * Carries a callback ip and port; the constructor creates options, so its tcp flag can be set
 * without a null check.
 */
namespace RPSCloud.JSONObjects
{
  public class CloudCallbackOptions
  {
    public bool tcp { get; set; }
  }

  public class JSONCloudCallback
  {
    public JSONCloudCallback()
    {
      options = new CloudCallbackOptions();
    }
    public CloudCallbackOptions options { get; set; }
    public string ip { get; set; }
    public int port { get; set; }
  }
}
