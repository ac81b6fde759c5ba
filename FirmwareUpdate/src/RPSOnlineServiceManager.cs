using System;
using Microsoft.Win32;
using Net_CustomUI;
using RPSCloud;

namespace RPSOnlineServiceManager
{
    /// <summary>Settings of the WebConnect cloud service on this machine.</summary>
    public class WebConnectServiceHandler
    {
        /// <summary>
        /// Whether cloud connections go through the WebConnect service ("CloudCommunicationWay" = "1"
        /// under HKLM\SOFTWARE\Ixdalin\RPS\Communications) rather than with the operator's CBS
        /// credentials. A missing key or value means CBS.
        /// </summary>
        public bool ReadCloudCommunicationWayFromRegistry()
        {
            using (RegistryKey oKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Ixdalin\RPS\Communications"))
            {
                return oKey != null && Convert.ToString(oKey.GetValue("CloudCommunicationWay", "0")) == "1";
            }
        }
    }

    /// <summary>Unattended operations over the cloud.</summary>
    public class UnattendedOverCloud
    {
        public enum UnattendedCloudConnectionStatus
        {
            Success,
            Failed,
        }

        /// <summary>
        /// The cloud relay address of the panel with this product ID for a Mode 2 session, asked of
        /// the cloud service (CBS) with the settings stored in the database. Failed when the
        /// service gives none or cannot be reached.
        /// </summary>
        public void GetSignalREndPointForUOC(string sPanelProductID, ref string sSignalREndPoint, ref UnattendedCloudConnectionStatus eStatus)
        {
            eStatus = UnattendedCloudConnectionStatus.Failed;
            try
            {
                string sUser = "", sPassword = "", sURL = "", sProxyURL = "", sProxyPort = "0", sProxyUser = "", sProxyPassword = "", sProxyDomain = "";
                bool bUseProxy = false, bDefaultCredentials = true;
                new clsCBSDetails().GetCBSDetails(string.Empty, ref sUser, ref sPassword, ref sURL, ref sProxyURL, ref sProxyPort, ref bUseProxy, ref sProxyUser, ref sProxyPassword, ref bDefaultCredentials, ref sProxyDomain);
                WSStateInfo oInfo = new WSStateInfo();
                oInfo.LoadWSParameters(sURL, sUser, sPassword, sUser, bUseProxy, sProxyURL, sProxyPort, bDefaultCredentials, sProxyUser, sProxyPassword, sProxyDomain);
                sSignalREndPoint = new CloudRestfulService(oInfo).GetCloudServiceURL(CloudRestfulService.RELAY_PROTOCOL_MODE2, sPanelProductID);
                if (!string.IsNullOrEmpty(sSignalREndPoint))
                {
                    eStatus = UnattendedCloudConnectionStatus.Success;
                }
            }
            catch (Exception)
            {
                sSignalREndPoint = string.Empty;
            }
        }
    }
}
