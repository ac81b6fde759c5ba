/*
 * Keeps a panel's Ethernet host, port and timeout packed into the TempPassCode field of its
 * RPSPanel record as comma-separated text, using EthernetHelper. Get unpacks the text into
 * EthernetHelper's shared static properties and reads them straight after Split. A missing panel
 * yields a default object from Get and no write from Update.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.Helpers;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace CommonPanel.Connectors
{
    public class EthernetHandler
    {
        public EthernetConnectionInfo Get(string panelGUID)
        {
            EthernetConnectionInfo info = new EthernetConnectionInfo();

            PanelDTO panel = RPSPanel.GetPanelByGUID(panelGUID);
            if (panel != null)
            {
                EthernetHelper.Split(panel.TempPassCode);

                info.HostAddress = EthernetHelper.HostAddress;
                info.Port = EthernetHelper.Port;
                info.TimeoutSeconds = EthernetHelper.Timeout;
            }

            return info;
        }

        public void Update(EthernetConnectionInfo ethernetConnectionInfo, string panelGuid)
        {
            PanelDTO panel = RPSPanel.GetPanelByGUID(panelGuid);
            if (panel != null)
            {
                panel.TempPassCode = EthernetHelper.Join(ethernetConnectionInfo.HostAddress, ethernetConnectionInfo.Port, ethernetConnectionInfo.TimeoutSeconds);
                RPSPanel.Change(panel);
            }
        }
    }
}
