/*
 * Runs point bypass commands for a panel task: bypassing chosen points, unbypassing chosen points,
 * or unbypassing all points, picked by the attribute's runtime type. Each case hands the operator,
 * panel, connection type, socket type, VPN setting and shared panel object to the command helper
 * and returns its result.
 */
using System;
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
    public class RPSPointTask : BaseRPSTask
    {
        public RPSPointTask(RPSTaskModel info, ILogger logger, SocketType networkType = SocketType.PhoneLine)
            : base(info, logger, networkType)
        {
        }

        protected async override Task<ITaskResult> StartProcessAsync(string operatorID,string operatorGUID, PanelDTO panel)
        {
            // Requires TaskInfo to be an RPSTaskQuery, otherwise the cast throws; the lookup
            // precedes dispatch, so unsupported attributes still trigger it.
            var connectionModel = await _PanelManager.GetConnectionInfoAsync(((RPSTaskQuery)TaskInfo).PanelGUID);

            switch (TaskInfo.Attribute)
            {
                case BypassPointIndexesModel pointModel:
                    return await _PanelCommandHelper.Value.BypassPanelPointsAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, pointModel, _BasePanel);
                case UnbypassPointIndexesModel cancelPointModel:
                    return await _PanelCommandHelper.Value.UnbypassPanelPointsAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, cancelPointModel, _BasePanel);
                case UnbypassAllPointsAreasModel unbypassPointModel:
                    return await _PanelCommandHelper.Value.UnbypassPanelAllPointsAsync(operatorID, panel, connectionModel.ConnectType, SocketType, operatorGUID, connectionModel.VPN, unbypassPointModel, _BasePanel);
                default:
                    // Reached for null attributes and any model other than the three handled
                    // types.
                    throw new RPSApiException(ErrorCode.NotSupportCommand);
            }
        }
    }
}
