/*
 * Holds the token string that GetAuthenticationToken returns for a panel.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONAuthenticationToken
  {
    public string token
    {
      get;
      set;
    }
  }
}
