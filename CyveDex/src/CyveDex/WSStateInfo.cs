namespace CyveDex
{
    /// <summary>
    /// The web-service settings (endpoint, credentials, proxy, exposed callback address) with their
    /// INI and database reading, as held by the cloud library's WSStateInfo.
    /// </summary>
    public class WSStateInfo : RPSCloud.WSStateInfo
    {
    }
}
