/*
 * Loads and stores the globally exposed callback host and port kept in WSCredentials.ini under the
 * install path, using WSStateInfo for the file access.
 */
using BasePanel.Utils;
using Ixdalin.RpsSystemData.Interfaces.Model;
using CommonPanel.Helpers;
using RPSCloud;
using System;

namespace CommonPanel.SystemConfig
{
    internal class CallBackHandler
    {        
        const String Const_Global_Exposed_Address = "Global Exposed Address";

        internal RpsCallbackInfo Get()
        {
            WSStateInfo wsinfo = new WSStateInfo();
            wsinfo.INIFilePath = RPSPath.GetInstallPath() + @"\WSCredentials.ini";
            RpsCallbackInfo cbInfo = new RpsCallbackInfo();
            wsinfo.ReadSettingsFromINI();
            int port = 0;
            // A missing or non-numeric port gives 0, since TryParse sets its out value to 0 on
            // failure.
            Int32.TryParse(wsinfo.GlobalPort, out port);
            cbInfo.CallbackHostAddress = wsinfo.GlobalIP;
            cbInfo.CallbackPort = port;
            return cbInfo;            
        }

        internal void Save(RpsCallbackInfo rpsCallbackInfo)
        {
            WSStateInfo wsinfo = new WSStateInfo();
            wsinfo.INIFilePath = RPSPath.GetInstallPath() + @"\WSCredentials.ini";
            CCrypt crypt = new CCrypt(); 
            String portString = rpsCallbackInfo.CallbackPort.ToString();

            wsinfo.GlobalIP = rpsCallbackInfo.CallbackHostAddress;
            wsinfo.GlobalPort = rpsCallbackInfo.CallbackPort.ToString();

            // Both values are written encrypted with CCrypt under the Global Exposed Address
            // section, and the port is first turned into its decimal string.
            wsinfo.WriteSettingsIntoINI(Const_Global_Exposed_Address, "Global_IP", crypt.EncryptString(rpsCallbackInfo.CallbackHostAddress));
            wsinfo.WriteSettingsIntoINI(Const_Global_Exposed_Address, "Global_Port", crypt.EncryptString(portString));
        }


    }
}
