namespace RPSCloud.JSONObjects
{
  /// <summary>
  /// Answer of the protocol_support resource; State is SUPPORTED, UNSUPPORTED or DEPRECATED.
  /// </summary>
  public class CBSProtocolSupported
  {
    public string State { get; set; }
  }
}
