/*
 * Queues a work list entry for a panel. Add fills a WorkListDTO with a fresh GUID, the given panel
 * GUID and the current time. Priority, action mask and status are zero, the time window is "0" and
 * the VPN is "-1". It then hands the entry to RPSWorkList.Add.
 */
using System;
using Ixdalin.PanelConfig.Interfaces.Model;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using System.Security.AccessControl;
using Ixdalin.PanelConfig.Interfaces;

namespace CommonPanel.Handlers
{
    public class WorkListHandler
    {
        public void Add(PanelInfo panelInfo, string panelGuid)
        {
            WorkListDTO workListDTO = new WorkListDTO
            {
                GUID = Guid.NewGuid().ToString(),
                ID = null,
                PanelGUID = panelGuid,
                TimeWindowGUID = "0",
                ProcessDate = DateTime.Now,
                Priority = 0,
                ActionMask = 0,
                Status = 0,
                State = null,
                VPNID = "-1"
            };
            
            // The panel GUID goes both inside the DTO and as a separate argument.
            RPSWorkList.Add(workListDTO, panelGuid);
        }
    }
}
