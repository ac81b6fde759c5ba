/*
 * Writes a user task to a panel: the override reads the user list stored on the task, passes it to
 * the PIF helper along with the operator, panel and base panel, and returns the helper's result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixdalin.RPS.Scheduler.RPSTasks;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using RPSDatabase.BLL.DTO;
using BasePanel;
using static Ixdalin.RPS.ServicesDef.ServiceConfig;

namespace Ixdalin.RPS.Scheduler
{
    public class RPSUserTask:BaseRPSTask
    {
        public RPSUserTask(RPSTaskModel info, ILogger logger, SocketType networkType = SocketType.TCP) : base(info, logger, networkType)
        {
        }

        protected override async Task<bool> SetAttributeToPifAsync(string operatorID, STBasePanel basePanel,PanelDTO panel, object attribute)
        {
            bool isSetEventLog = false;
            // Only a List of PanelUserModel is accepted; any other type, and null, fails this test
            // and raises SetInvalidItem.
            if (TaskInfo.Attribute is List<PanelUserModel>)
            {
                List<PanelUserModel> user = null;
                user = (List<PanelUserModel>)TaskInfo.Attribute;
                // The helper's boolean result is returned unchanged.
                isSetEventLog = await _PifHelper.Value.SetUserClassToPIFAsync(operatorID, panel, user, basePanel);
            }
            else
            {
                throw new RPSApiException(ErrorCode.SetInvalidItem);
            }

            return isSetEventLog;
        }
    }
}
