/*
 * Reads and writes a panel's data phone number on its RPSPanel record by GUID; a missing panel
 * gives an empty PhoneConnectionInfo on read and no write on update.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace CommonPanel.Connectors
{
    public class PhoneHandler
    {
        public PhoneConnectionInfo Get(string panelGUID)
        {
            PhoneConnectionInfo info = new PhoneConnectionInfo();

            PanelDTO panel = RPSPanel.GetPanelByGUID(panelGUID);
            if (panel != null)
            {
                info.PhoneNumber = panel.Dataphone;
            }

            return info;
        }

        public void Update(PhoneConnectionInfo phoneConnectionInfo, string panelGuid)
        {
            PanelDTO panel = RPSPanel.GetPanelByGUID(panelGuid);

            if (panel != null)
            {
                // Cleared first, so a null or empty number in the input is stored as an empty
                // string.
                panel.Dataphone = string.Empty;
                if (!string.IsNullOrEmpty(phoneConnectionInfo.PhoneNumber))
                {
                    panel.Dataphone = phoneConnectionInfo.PhoneNumber;
                }

                RPSPanel.Change(panel);
            }
        }
    }
}
