/*
 * Reads and writes a panel's cellular connection settings by panel GUID through the PanelCellular
 * store, copying fields between its record and CellularConnectionInfo. Get never returns null: a
 * blank GUID or a missing record yields a default object. Add creates the record when none exists
 * for the GUID and otherwise changes the existing one.
 */
using Ixdalin.PanelConfig.Interfaces.Model;
using RPSDatabase.BLL;


namespace CommonPanel.Connectors
{
    public class CellularHandler
    {
        public CellularConnectionInfo Get(string panelGUID)
        {
            CellularConnectionInfo info = new CellularConnectionInfo();

            if (!string.IsNullOrWhiteSpace(panelGUID))
            {
                var cellSetting = PanelCellular.Get(panelGUID);
                if (cellSetting != null)
                {
                    info.CellNumber = cellSetting.PhoneNumber;
                    info.Description = cellSetting.Description;
                    info.HostAddress = cellSetting.IPAddress;
                    info.Meid = cellSetting.MEID;
                    // Missing port and VPN values in the store become 0 and false.
                    info.Port = cellSetting.Port ?? 0;
                    info.UseVpn = cellSetting.UseVPN ?? false;
                }
            }

            return info;
        }

        public void Add(CellularConnectionInfo cellInfo, string panelGUID)
        {          
            if (string.IsNullOrWhiteSpace(panelGUID) || cellInfo == null)
                return;

            var data = PanelCellular.Get(panelGUID);
            // Remembers whether a record was found, which decides between Add and Change at the
            // end.
            var isadd = false;

            if (data == null)
            {
                isadd = true;
                data = new RPSDatabase.BLL.DTO.PanelCellularDataDTO();
            }

            data.PhoneNumber = cellInfo.CellNumber ?? string.Empty;
            data.Description = cellInfo.Description ?? string.Empty;
            data.IPAddress = cellInfo.HostAddress ?? string.Empty;
            data.Port = cellInfo.Port;
            // A port of 0, which is also what Get returns for a missing port, is stored as 7700.
            if (data.Port == 0)
                data.Port = 7700;

            data.UseVPN = cellInfo.UseVpn;
            data.MEID = cellInfo.Meid ?? string.Empty;
            data.DataPlanID = cellInfo.DataPlanId.ToString();

            data.Description = cellInfo.Description ?? string.Empty;

            if (isadd == true)
            {
                PanelCellular.Add(data, panelGUID);
            }
            else
            {
                PanelCellular.Change(data, panelGUID);
            }
        }        
    }
}
