/*
 * Converts between the VpnInfo model list and the VPN entries in RPSSettings.xml under the install
 * path, using VPNXML for the file work. Passwords are passed as plain text, and VPNXML handles
 * their encryption.
 */
using BasePanel.Utils;
using Ixdalin.RpsSystemData.Interfaces.Model;
using CommonPanel.Helpers;
using CommonPanel.VPN;
using System;
using System.Collections.Generic;

namespace CommonPanel.SystemConfig
{
    internal class VPNHandler
    {
        internal List<VpnInfo> Get()
        {
            List<VpnInfo> infoList = new List<VpnInfo>();
            VPNXML vpnxml = new VPNXML();
            vpnxml.ConfigPath = RPSPath.GetInstallPath() + @"\RPSSettings.xml";
            foreach (VPNData vpndata in vpnxml.GetVPNConnections())
            {
                VpnInfo info = new VpnInfo();
                info.ConnectionName = vpndata.VPNConnectionName;
                // Each stored VPNID must be a GUID string, or the Guid constructor throws.
                info.Id = new Guid(vpndata.VPNID);
                info.Password = vpndata.VPNPassword;
                info.Username = vpndata.VPNUserName;
                info.VpnName = vpndata.VPNServerName;
                infoList.Add(info);
            }
            return infoList;
        }
        internal void Save(IEnumerable<VpnInfo> vpnInfo)
        {
            VPNXML vpnxml = new VPNXML();
            vpnxml.ConfigPath = RPSPath.GetInstallPath() + @"\RPSSettings.xml";
            // Save replaces the whole set: every stored entry is deleted first, then each item is
            // written anew, so an empty sequence leaves no entries. Each delete and each create
            // reloads and rewrites the file.
            foreach (VPNData vpndata in vpnxml.GetVPNConnections())
            {
                vpnxml.DeleteVPNData(vpndata.VPNID);
            }
            foreach (VpnInfo info in vpnInfo)
            {
                VPNData vpndata = VPNData.Create();
                vpndata.VPNConnectionName = info.ConnectionName;
                vpndata.VPNID = info.Id.ToString();            
                vpndata.VPNPassword = info.Password;
                vpndata.VPNUserName = info.Username;
                vpndata.VPNServerName = info.VpnName;
                vpnxml.CreateVPNData(vpndata);
            }

        }

    }
}
