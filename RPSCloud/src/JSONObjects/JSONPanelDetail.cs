/*
 * Describes one cloud panel. hasValidLicense and expirationDate are read-only and come from
 * serviceStates[0] only; they return "False" and an empty string when that array is null or empty.
 */
namespace RPSCloud.JSONObjects
{
  public class JSONPanelDetail
  {
    public string cloudId { get; set; }
    public string friendlyName{ get; set; }
    public string accountNumber{ get; set; }
    public string destination{ get; set; }
    public JSONServiceState[] serviceStates { get; set; }
    /// <summary>
    /// Returns the text "True" or "False", not a bool.
    /// </summary>
    public string hasValidLicense
    {
      get
      {
        string returnValue = false.ToString();
        if(serviceStates != null && serviceStates.Length > 0)
        {
          if(serviceStates[0].activated) return true.ToString();
        }
        return returnValue;
      }
    }
    /// <summary>
    /// Kept as text; GetPanelCloudConnectionStatus reads it with Convert.ToBoolean.
    /// </summary>
    public string connected { get; set; }
    public string expirationDate
    {
      get
      {
        string returnValue = string.Empty;
        if (serviceStates != null && serviceStates.Length > 0)
        {
          returnValue = serviceStates[0].expirationDate;
        }
        return returnValue;
      }
    }
    public string panelIp { get; set; }
  }
}
