/*
 * Declares a type with no members, whose instances carry no data.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONConnectError
  {
    public JSONConnectError()
    {
    }
  }
}
