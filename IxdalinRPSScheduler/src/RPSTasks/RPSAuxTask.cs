/*
 * Handles auxiliary tasks by writing a panel automation attribute into the panel's PIF data
 * through a helper, rejecting any other attribute type.
 */
using Ixdalin.RPS.ServicesDef.Models;
using BasePanel.PanelAbstractions;
using PanelFactory;
using System;
using RPSDatabase.BLL.DTO;
using NLog;
using System.Threading.Tasks;
using static Ixdalin.RPS.ServicesDef.ServiceConfig;
using RPSDatabase.BLL;
using Ixdalin.RPS.ServicesDef;

namespace Ixdalin.RPS.Scheduler.RPSTasks
{
    public class RPSAuxTask :BaseRPSTask
    {
        public RPSAuxTask(RPSTaskModel info, ILogger logger, SocketType networkType = SocketType.PhoneLine)
            : base(info, logger, networkType)
        {
        }

        protected async override Task<bool> SetAttributeToPifAsync(string operatorID, BasePanel.STBasePanel basePanel, PanelDTO panel, object attribute)
        {
            var res = false;
            if (TaskInfo.Attribute is PanelAutomation)
            {
                res = await _PifHelper.Value.SetAutomationDeviceToPIFAsync(operatorID, panel, TaskInfo.Attribute as PanelAutomation, basePanel);
            }
            else
            {
                // The initial false is only replaced, never returned directly on this path; a null
                // attribute also fails the type check and throws here.
                throw new RPSApiException(ErrorCode.NotSupportCommand);
            }
            return res;
        }
    }
}
