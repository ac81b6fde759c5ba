/*
 * Wraps a single relayAddress string.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONRelayAddress
  {
    public string relayAddress { get; set; }
  }
}
