/*
 * Wraps a single relayProtocol string value.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONRelayProtocol
  {
    public string relayProtocol { get; set; }
  }
}
