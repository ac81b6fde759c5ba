/*
 * Runs area commands for a panel task: arming, disarming or reading area status, chosen by the
 * runtime type of the task's attribute. Each branch forwards the operator identity, panel,
 * connection details, socket type and shared panel object to a command helper and returns that
 * helper's result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NLog;
using PanelFactory;
using Ixdalin.RPS.ServicesDef.Models;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Ixdalin.RPS.ServicesDef;
using static Ixdalin.RPS.ServicesDef.ServiceConfig;

namespace Ixdalin.RPS.Scheduler.RPSTasks
{
    public class RPSAreaTask : BaseRPSTask
    {
        public RPSAreaTask(RPSTaskModel info, ILogger logger, SocketType networkType = SocketType.PhoneLine)
            : base(info, logger, networkType)
        {
        }

        protected async override Task<ITaskResult> StartProcessAsync(string operatorID, string operatorGUID, PanelDTO panel)
        {
            // TaskInfo must be an RPSTaskQuery or this cast throws; the connection lookup runs
            // before the switch, so it also happens for attributes that end up unsupported.
            var connectionModel = await _PanelManager.GetConnectionInfoAsync(((RPSTaskQuery)TaskInfo).PanelGUID);

            switch (TaskInfo.Attribute)
            {
                case List<ArmAreaModel> armModel:
                    {
                        return await _PanelCommandHelper.Value.ArmPanelAreasAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, armModel, _BasePanel);
                    }
                case DisarmAreaModel disarmModel:
                    {
                        return await _PanelCommandHelper.Value.DisarmPanelAreasAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, disarmModel, _BasePanel);
                    }
                case GetPanelAreaStatusModel areaStatusModel:
                    {
                        return await _PanelCommandHelper.Value.GetPanelAreaStatusAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, _BasePanel);
                    }
                default:
                    // A null attribute lands here too, since type patterns never match null.
                    throw new RPSApiException(ErrorCode.NotSupportCommand);
            }
        }
    }
}
