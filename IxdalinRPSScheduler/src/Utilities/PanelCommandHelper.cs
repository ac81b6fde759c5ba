/*
 * Runs operator commands against an intrusion panel: it writes configuration differences, arms and
 * disarms areas, bypasses and unbypasses points, and reads area and point status. Each public
 * command gets an STBasePanel (built through PIFHelper when the caller passes none), marks it in
 * progress, and passes a lambda to ExecuteProcessWithConnection. That wrapper dials a VPN if one
 * is requested, builds a TCP, UDP, cloud or mobile connector from database, registry-located file
 * and ServiceConfig values, and connects with retries. It then runs the lambda and, in its finally
 * block, writes a SyncEnd activity, disconnects and hangs up the VPN. The wrapper turns failures
 * into RPSApiException with an ErrorCode, and commands that log activity start those writes as
 * tasks and wait for them before returning.
 */
using BasePanel;
using BasePanel.Connectors;
using BasePanel.Connectors.Exceptions;
using BasePanel.PanelAbstractions;
using BasePanel.Utils;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using static Ixdalin.RPS.ServicesDef.ServiceConfig;
using DotRas;
using Newtonsoft.Json;
using NLog;
using Microsoft.Win32;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSCloud.Exceptions;
using ErrorEventArgs = Ixdalin.RPS.ServicesDef.ErrorEventArgs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// Instance state is only the logger and two lazily built helpers; the panel, its connectors
    /// and any VPN dialer travel through parameters. Some steps change process-wide statics:
    /// ServiceConfig.CommonPlatformCustomerToken and CommonPlatformOauthUrl during mobile connector
    /// setup, and ServicePointManager.ServerCertificateValidationCallback during cloud connector
    /// setup.
    /// </summary>
    public class PanelCommandHelper
    {
        #region Field
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region Constructor
        /// <summary>
        /// Built on first use. It supplies the STBasePanel when a caller passes none, and the
        /// configured point list whose texts label the status results.
        /// </summary>
        protected Lazy<PIFHelper> _pifHelper = new Lazy<PIFHelper>(() => new PIFHelper());
        /// <summary>
        /// Obtained through UtilityHelper.GetInstance on first use and used only for the reason
        /// text of each activity category written to the database.
        /// </summary>
        private Lazy<UtilityHelper> _utilityHelper = new Lazy<UtilityHelper>(() => UtilityHelper.GetInstance());
        /// <summary>
        /// Point status is read in blocks starting at multiples of this size. The number of reads
        /// is maxPoint divided by it, rounded up: maxPoint 9 gives (9 + 7) / 8 = 2 reads, at
        /// offsets 0 and 8.
        /// </summary>
        private const int POINT_CHUNK_SIZE = 8;
        /// <summary>
        /// Key under HKEY_LOCAL_MACHINE whose RPSPath value names the folder that holds
        /// RPSSettings.xml, which GetVPNSettings reads.
        /// </summary>
        private static readonly string registryRPSEntry = @"SOFTWARE\Ixdalin\RPS\Setup";
        #endregion

        #region Method

        /// <summary>
        /// Set different Pif of the panel.
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <returns>True if Set different Pif to the panel successfully.</returns>
        public async Task<bool> SetPifToPanelAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, STBasePanel stPanel = null)
        {
            // Every public command starts with this same preamble. A caller may pass an already
            // built panel to reuse it; CreateConnectorAsync clears that panel's connectors before
            // adding a new one, so no old transport stays registered.
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            // GetSTPanelAsync can yield null. Failing here means no VPN dial, connection or
            // activity write is attempted.
            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            // The retry loop in TryConnectAsync keeps trying only while the status is INPROGRESS
            // or CONNECTED_BY_OTHER, so this value must be set before connecting for retries to
            // happen at all.
            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            // The lambda runs only once a connection is confirmed. ExecuteProcessWithConnection
            // returns its value and, whether it succeeds or throws, writes SyncEnd and disconnects
            // afterwards.
            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Updating {1}", DateTime.Now, stPanel.PanelGUID));

                // Activity writes are started without awaiting so they overlap the panel traffic;
                // the collected tasks are waited on before the lambda returns.
                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                // Sends the pending differences held in the panel object's own Items collection;
                // nothing from the panel DTO is sent to the panel.
                await stPanel.WritePIFDifferencesToPanelAsync(stPanel.Items);

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Updated to {1}", DateTime.Now, stPanel.PanelGUID));

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.PanelSyncComplete, operatorID, _utilityHelper.Value.Reason(ActivityCategory.PanelSyncComplete)));

                // The DTO already carries the LastCommunication stamp set after connecting, so
                // both timestamps are in the object handed to ChangeAsync.
                panel.LastSend = DateTime.Now;
                await RPSPanel.ChangeAsync(panel);

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Updated data in RPS database", DateTime.Now));

                // Blocks the thread until both writes finish. A failed write comes out as an
                // AggregateException, which ExecuteProcessWithConnection turns into a GeneralError
                // that names each inner exception.
                Task.WaitAll(updateActivityTasks.ToArray());

                return true;
            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }

        /// <summary>
        /// Arm area.
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <returns>The list of the PanelAreaStatus.</returns>
        public async Task<ITaskResult> ArmPanelAreasAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, List<ArmAreaModel> armAreaList, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Arm area on {1}", DateTime.Now, stPanel.PanelGUID));

                // MaxPoint and RemovePoints limit the pre-arm check to points that exist and are
                // not removed.
                int maxPoint = stPanel.GetAttributes().MaxPoint;
                List<int> removePoints = stPanel.GetAttributes().RemovePoints;

                // Runs before any arm command, so one faulted, unbypassed point in a requested
                // area stops the whole request and nothing is armed.
                CheckPointStatusIfNormal(stPanel, armAreaList, maxPoint, removePoints);

                // One arm command goes out per arming type, carrying every area requested with
                // that type.
                var armAreaGroups = armAreaList.GroupBy(model => model.ArmingType);
                var areasInArming = new HashSet<byte>();
                foreach (var areaGroup in armAreaGroups)
                {
                    // Area IDs arrive 1-based and the panel takes 0-based bytes: area 3 is sent as
                    // 2.
                    byte[] areas = areaGroup.Select(areaModel => (byte)(areaModel.AreaId - 1)).ToArray();
                    // Gathers the requested areas across all groups so the status pass below can
                    // tell them apart from the other areas.
                    areasInArming.UnionWith(areas);
                    await stPanel.ArmPanelAreasAsync(areas, areaGroup.Key);
                }

                // Status is read again after arming, so the result reflects what the panel reports
                // rather than what was requested.
                List<PanelAreaStatus> areaStatusList = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);

                // Only requested areas that no longer report Disarmed get an AreaArmed activity.
                // The status AreaId is shifted the same way as the request before matching. An
                // area that stayed disarmed gets no entry and raises no error.
                foreach (var status in areaStatusList.Where(status => status.State != BasePanel.PanelAbstractions.ArmingState.Disarmed && areasInArming.Contains((byte)(status.AreaId - 1))))
                {
                    stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Arm area {1} on {2}", DateTime.Now, status.AreaId, stPanel.PanelGUID));

                    updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.AreaArmed, operatorID, _utilityHelper.Value.Reason(ActivityCategory.AreaArmed), panel.Name, stPanel.Account.AccountNumber, panel.PanelTypeStr));
                }

                Task.WaitAll(updateActivityTasks.ToArray());

                // The result holds every area up to MaxArea, not only the armed ones.
                return new TaskResult(true, areaStatusList);

            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }

        /// <summary>
        /// Disarm area.
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <param name="armAreaList">The list of area id that we want to disarm.</param>
        public async Task<ITaskResult> DisarmPanelAreasAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, DisarmAreaModel disarmAreaList, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Disarm area on {1}", DateTime.Now, stPanel.PanelGUID));

                // Same 1-based to 0-based conversion as arming. The byte array is kept to match
                // the status entries below.
                byte[] areas = disarmAreaList.AreaIds.Select(areaId => (byte)(areaId - 1)).ToArray();
                await stPanel.DisarmPanelAreasAsync(areas);

                List<PanelAreaStatus> areaStatusList = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);

                // Mirrors the arming pass: only requested areas that now report Disarmed are
                // logged as AreaDisarmed.
                foreach (var status in areaStatusList.Where(status => status.State == BasePanel.PanelAbstractions.ArmingState.Disarmed && areas.Contains((byte)(status.AreaId - 1))))
                {
                    stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Disarm area {1} on {2}", DateTime.Now, status.AreaId, stPanel.PanelGUID));

                    updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.AreaDisarmed, operatorID, _utilityHelper.Value.Reason(ActivityCategory.AreaDisarmed), panel.Name, stPanel.Account.AccountNumber, panel.PanelTypeStr));
                }

                Task.WaitAll(updateActivityTasks.ToArray());

                return new TaskResult(true, areaStatusList);

            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }

        /// <summary>
        /// GetPanelAreaStatus.
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        public async Task<ITaskResult> GetPanelAreaStatusAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                // Read-only command. No activity is written here, although
                // ExecuteProcessWithConnection still writes SyncEnd in its finally block.
                List<PanelAreaStatus> allStatuses = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);   

                return new TaskResult(true,  allStatuses);
            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }

        /// <summary>
        /// Bypass Point
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <param name="bypassPointList">The list of point id that we want to bypass.</param>
        public async Task<ITaskResult> BypassPanelPointsAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, BypassPointIndexesModel bypassPointList, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Bypass point on {1}", DateTime.Now, stPanel.PanelGUID));

                // Point IDs are passed on unchanged; only CheckPointIfBypassable shifts them to
                // 0-based offsets for its reads.
                List<int> bypassPoints = bypassPointList.PointIds;

                // Throws before the bypass command if any requested point is not bypassable, so no
                // bypass command is sent unless every requested point passes.
                await CheckPointIfBypassable(stPanel, bypassPoints);

                await stPanel.BypassPanelPointsAsync(bypassPoints);

                // Writes one PointBypassed activity per requested point as soon as the command
                // returns, without checking the status again. The point number itself is not among
                // the activity arguments.
                foreach (int point in bypassPoints)
                {
                    stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Bypass point {1} on {2}", DateTime.Now, point, stPanel.PanelGUID));

                    updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.PointBypassed, operatorID, _utilityHelper.Value.Reason(ActivityCategory.PointBypassed), panel.Name, stPanel.Account.AccountNumber, panel.PanelTypeStr));
                }

                // Read after the command so the returned areas show the new bypass state.
                List<PanelAreaStatus> areaStatusList = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);

                Task.WaitAll(updateActivityTasks.ToArray());

                return new TaskResult(true, areaStatusList);
            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }



        /// <summary>
        /// Unbypass Point
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <param name="unbypassPointList">The list of point id that we want to unbypass.</param>
        public async Task<ITaskResult> UnbypassPanelPointsAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, UnbypassPointIndexesModel unbypassPointList, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Unbypass point on {1}", DateTime.Now, stPanel.PanelGUID));

                List<int> unbypassPoints = unbypassPointList.PointIds;

                // Unlike bypass, no bypassable pre-check runs; the list is sent as given.
                await stPanel.UnbypassPanelPointsAsync(unbypassPoints);

                // Logged per requested point once the command returns, under the same
                // PointUnbypassed category that the unbypass-all path uses.
                foreach (int point in unbypassPoints)
                {
                    stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Unbypass point {1} on {2}", DateTime.Now, point, stPanel.PanelGUID));

                    updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.PointUnbypassed, operatorID, _utilityHelper.Value.Reason(ActivityCategory.PointUnbypassed), panel.Name, stPanel.Account.AccountNumber, panel.PanelTypeStr));
                }

                List<PanelAreaStatus> areaStatusList = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);

                Task.WaitAll(updateActivityTasks.ToArray());

                return new TaskResult(true, areaStatusList);
            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }

        /// <summary>
        /// Unbypass All Points
        /// </summary>
        /// <param name="operatorID">The ID of the operator.</param>
        /// <param name="panel">The PanelDTO of Panel.</param>
        /// <param name="connectType">The type of connectivity.</param>
        /// <param name="socketType">The Socket type of connectivity.</param>
        /// <param name="operatorGUID">The guid of the operator.</param>
        /// <param name="vpn">The vpn settings.</param>
        /// <param name="unbypassAllAreas">The list of area ids that we want to unbypass.</param>
        public async Task<ITaskResult> UnbypassPanelAllPointsAsync(string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, UnbypassAllPointsAreasModel unbypassAllAreas, STBasePanel stPanel = null)
        {
            if (stPanel == null)
            {
                stPanel = await _pifHelper.Value.GetSTPanelAsync(operatorID, panel);
            }

            if (stPanel == null)
            {
                throw new RPSApiException("can't create base panel object.", ErrorCode.CreateSTBasePanelError);
            }

            stPanel.PanelStatus = PanelStatusType.INPROGRESS;

            _logger.Debug("Going to connect to panel with connection method {0}.", connectType.ToString());

            return await ExecuteProcessWithConnection(async () =>
            {
                List<Task> updateActivityTasks = new List<Task>();

                updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.SyncStart, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncStart)));

                stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Unbypass all points on {1}", DateTime.Now, stPanel.PanelGUID));

                // Areas are shifted to 0-based for the panel: AreaIds [1, 4] are sent as [0, 3].
                byte[] unbypassAreas = unbypassAllAreas.AreaIds.Select(areaId => (byte)(areaId - 1)).ToArray(); 

                await stPanel.UnbypassPanelAllPointsAsync(unbypassAreas);

                // Loops over the original 1-based IDs so messages show the numbers the caller
                // used. One PointUnbypassed activity is written per area, not per point.
                foreach (int area in unbypassAllAreas.AreaIds)
                {
                    stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Unbypass all points on area {1} of panel {2}", DateTime.Now, area, stPanel.PanelGUID));

                    updateActivityTasks.Add(DBHelper.WriteActivityAsync(ActivityCategory.PointUnbypassed, operatorID, _utilityHelper.Value.Reason(ActivityCategory.PointUnbypassed), panel.Name, stPanel.Account.AccountNumber, panel.PanelTypeStr));
                }

                List<PanelAreaStatus> areaStatusList = await GetAreaAndPointStatusAsync(operatorID, panel, stPanel);

                Task.WaitAll(updateActivityTasks.ToArray());

                return new TaskResult(true, areaStatusList);
            }, operatorID, panel, connectType, socketType, operatorGUID, vpn, stPanel);
        }



        #endregion

        #region Private Method

        /// <summary>
        /// Shared connection wrapper for every command. It dials a VPN when asked, connects to the
        /// panel, stamps LastCommunication and awaits processFunc. It converts failures into an
        /// RPSApiException whose ErrorCode depends on the exception type. The finally block then
        /// writes SyncEnd, disconnects the panel and hangs up the VPN, on success and failure
        /// alike.
        /// </summary>
        private async Task<T> ExecuteProcessWithConnection<T>(Func<Task<T>> processFunc, string operatorID, PanelDTO panel, ConnectType connectType, ServiceConfig.SocketType socketType, string operatorGUID, VPNModel vpn, STBasePanel stPanel)
        {
            // Stays null unless ConnectVPN runs; the finally block hangs up only when it was set.
            RasDialer rasDialer = null;

            try
            {
                #region Init 
                // A VPN is used only for cellular connections that ask for one. ConnectVPN dials
                // synchronously and hands back the dialer through the out parameter; its returned
                // handle is not kept.
                if (connectType == ConnectType.Cellular && vpn != null && vpn.useVPN == true)
                {
                    _logger.Debug("Going to connect to VPN {0}", vpn.vpnID);
                    ConnectVPN(vpn.vpnID, GetVPNSettings(), out rasDialer, ServiceConfig.EthernetDeviceName);
                }
                else if (vpn == null)
                {
                    // After this branch vpn is never null, which GetExtMessage needs when it reads
                    // useVPN.
                    vpn = new VPNModel() { vpnID = "", useVPN = false };
                }

                bool connected = false;
                // Inner guard for connect failures. RPSApiExceptions, such as a panel type
                // mismatch or missing settings, pass through unchanged; any other exception
                // becomes CreateConnectionError carrying the original message and stack trace.
                try
                {
                    await TryConnectToPanelAsync(stPanel, panel, operatorGUID, connectType, socketType);
                    connected = stPanel.Connected();
                }
                catch (RPSApiException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new RPSApiException(ex.Message + "\n" + ex.StackTrace, ErrorCode.CreateConnectionError);
                }

                // A connect that returned without error but left the panel disconnected is classed
                // by the final panel status. CONNECTED_BY_OTHER gives ConnectedByOther; DATALOCKED
                // and every other status give CreateConnectionError, each with different text.
                if (!connected)
                {
                    _logger.Debug(GetExtMessage($"Not connected to the Panel guid: {stPanel.PanelGUID} status: {stPanel.PanelStatus.ToString()}", connectType, vpn));
                    switch (stPanel.PanelStatus)
                    {
                        case PanelStatusType.CONNECTED_BY_OTHER:
                            throw new RPSApiException(GetExtMessage($"Panel may be in use, connected by another user or application.", connectType, vpn), ErrorCode.ConnectedByOther);
                        case PanelStatusType.DATALOCKED:
                            throw new RPSApiException(GetExtMessage("Please verify datalock in RPS", connectType, vpn), ErrorCode.CreateConnectionError);
                        default:
                            throw new RPSApiException(GetExtMessage("Unable to connect to the panel, please verify network settings.", connectType, vpn), ErrorCode.CreateConnectionError);
                    }
                }

                // Set only after a confirmed connection and only on the in-memory DTO. It reaches
                // the database only if processFunc saves the DTO, as SetPifToPanelAsync does.
                panel.LastCommunication = DateTime.Now;

                #endregion

                // Awaited inside the try so failures from the command itself go through the same
                // catch chain as connect failures.
                return await processFunc();   
            }
            catch(AggregateException ex)
            {
                // Inner messages are joined as "Type: message" with no separator between entries.
                string subExceptions = "";

                foreach(Exception subEx in ex.InnerExceptions)
                {
                    subExceptions += string.Format("{0}: {1}", subEx.GetType(), subEx.Message);
                }

                throw new RPSApiException(subExceptions, ErrorCode.GeneralError, ex);
            }
            catch (RPSApiException exApi)
            {
                // It already carries its ErrorCode, so it is passed on instead of being wrapped
                // again.
                throw exApi;
            }
            catch (ConnectionTimeoutException exTimeout)
            {
                // Timeouts are reported as CreateConnectionError, with the connect type and VPN
                // use appended.
                throw new RPSApiException(GetExtMessage(exTimeout.Message, connectType, vpn), ErrorCode.CreateConnectionError, exTimeout);
            }
            catch (CBSRestException exCBSCon)
            {
                // A cloud error while the panel reports CONNECTED_BY_OTHER is classed as
                // ConnectedByOther, so callers can tell a busy panel from an unreachable cloud.
                if (stPanel.PanelStatus == PanelStatusType.CONNECTED_BY_OTHER)
                {
                    throw new RPSApiException(GetExtMessage(string.Format("Unable to connect to Cloud: {0}", exCBSCon.Message), connectType, vpn), ErrorCode.ConnectedByOther, exCBSCon);
                }
                else
                {
                    throw new RPSApiException(GetExtMessage(string.Format("Unable to connect to Cloud: {0}", exCBSCon.Message), connectType, vpn), ErrorCode.CreateConnectionError, exCBSCon);
                }
            }
            catch (Exception ex)
            {
                // Anything not matched above becomes GeneralError.
                throw new RPSApiException(GetExtMessage(ex.Message, connectType, vpn), ErrorCode.GeneralError, ex);
            }
            finally
            {
                #region Disconnect
                // Runs after success and failure alike, including when the connection never came
                // up, so SyncEnd is written and DisconnectAsync is called even then.
                if (stPanel != null)
                {
                    try
                    {
                        await DBHelper.WriteActivityAsync(ActivityCategory.SyncEnd, operatorID, _utilityHelper.Value.Reason(ActivityCategory.SyncEnd));
                        stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Disconnecting panel {1}", DateTime.Now, stPanel.PanelGUID));
                        await stPanel.DisconnectAsync();
                        stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Disconnected to panel {1}", DateTime.Now, stPanel.PanelGUID));
                    }
                    catch (Exception exDis)
                    {
                        // An exception thrown from a finally block replaces whatever the try or
                        // catch was returning or throwing, so the caller then sees the disconnect
                        // failure.
                        throw new RPSApiException(GetExtMessage(exDis.Message, connectType, vpn), ErrorCode.GeneralError, exDis);
                    }
                }

                // Only a dialer that ConnectVPN created is closed; vpn was given a default above,
                // so it is never null here.
                if (vpn != null && vpn.useVPN == true && rasDialer != null)
                {
                    CloseVPN(rasDialer);
                }
                #endregion
            }
        }

        /// <summary>
        /// Decides which transports are tried and in what order. CBS connections always use the
        /// cloud connector; other types follow the socket setting. A SocketType value outside the
        /// three cases makes no attempt, which leaves the panel unconnected, and the caller then
        /// reports the default connection error.
        /// </summary>
        private async Task TryConnectToPanelAsync(STBasePanel stPanel, PanelDTO panel, string operatorGuid, ConnectType connectType, ServiceConfig.SocketType networkType)
        {
            if (connectType != ConnectType.CBS)
            {

                switch (networkType)
                {
                    case ServiceConfig.SocketType.TCPFirst:
                        #region Tcp to UDP
                        try
                        {
                            // First attempt over TCP; a failure here is not final.
                            await TryConnectAsync(stPanel, panel, operatorGuid, connectType, STBasePanel.ConnectorType.TCP);
                        }
                        catch (Exception ex)
                        {
                            // Aggregate failures are logged at warning level once per flattened
                            // inner exception; other failures are logged at info level.
                            if (ex is AggregateException)
                            {
                                foreach (Exception subEx in ((AggregateException)ex).Flatten().InnerExceptions)
                                {
                                    _logger.Warn($"Unable to connect to {stPanel.PanelGUID} by {networkType} - {ex}");
                                }
                            }
                            else
                            {
                                _logger.Info($"Unable to connect to {stPanel.PanelGUID} by {networkType} - {ex}");
                            }

                            // A half-open TCP session is closed so the UDP attempt starts from a
                            // disconnected panel.
                            if (stPanel.Connected())
                            {
                                await stPanel.DisconnectAsync();
                            }
                        }

                        // Also covers a TCP attempt that ended without error but without a
                        // connection. UDP errors are not caught here and reach the caller.
                        if (!stPanel.Connected())
                        {
                            await TryConnectAsync(stPanel, panel, operatorGuid, connectType, STBasePanel.ConnectorType.UDP);
                        }
                        #endregion
                        break;

                    case ServiceConfig.SocketType.UDPFirst:
                        // UDPFirst makes a single UDP attempt with no TCP fallback.
                        await TryConnectAsync(stPanel, panel, operatorGuid, connectType, STBasePanel.ConnectorType.UDP); 
                        break;

                    case ServiceConfig.SocketType.TCPOnly:
                        // TCPOnly makes one TCP attempt and lets its exception propagate.
                        await TryConnectAsync(stPanel, panel, operatorGuid, connectType, STBasePanel.ConnectorType.TCP);
                        break;
                }
            }
            else
            {
                // Cloud path: CreateConnectorAsync rejects panels without cloud support before any
                // attempt.
                await TryConnectAsync(stPanel, panel, operatorGuid, connectType, STBasePanel.ConnectorType.CLOUD);
            }
        }

        /// <summary>
        /// Builds and selects one connector, then connects with retries. Each retry waits
        /// ServiceConfig.RetryWait milliseconds and calls ConnectAsync again, so with RetryMax 3
        /// there are at most 4 ConnectAsync calls in total.
        /// </summary>
        private async Task TryConnectAsync(STBasePanel stPanel, PanelDTO panel, string operatorGuid, ConnectType connectType, STBasePanel.ConnectorType connectorType)
        {
			// The returned index is the integer value of the connector type that was actually
			// registered, which is what ChooseConnector selects by.
			int connectorIndex = await CreateConnectorAsync(stPanel, panel, connectType, operatorGuid, connectorType);
			stPanel.ChooseConnector(connectorIndex);

			stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Trying to connect to panel {1} by {2} {3} ", DateTime.Now, stPanel.PanelGUID, Enum.GetName(typeof(ConnectType), connectType), Enum.GetName(typeof(STBasePanel.ConnectorType), connectorType)));

			await stPanel.ConnectAsync();

			// Kept so the retry loop can read the panel type the connector reports.
			IPanelConnector panelConnector = stPanel.GetCurrentConnector();

			int retryCount = 0;
			int retryMax = ServiceConfig.RetryMax;
			int retryWaitTime = ServiceConfig.RetryWait;

			// Retries continue only while the panel is still INPROGRESS or CONNECTED_BY_OTHER. Any
			// other status, such as DATALOCKED, ends the loop at once and leaves the caller to map
			// the status to an error.
			while (!stPanel.Connected() &&
				  (retryCount < retryMax) &&
				 (stPanel.PanelStatus == PanelStatusType.CONNECTED_BY_OTHER ||
				 (stPanel.PanelStatus == PanelStatusType.INPROGRESS)))
			{
				// Checked only after a failed attempt. A connector that has not yet identified the
				// panel reports "UNKNOWN" and gets further attempts instead of being treated as a
				// mismatch.
				if (!panelConnector.PanelTypesMatch && panelConnector.PanelTypesName != "UNKNOWN")
				{
					throw new RPSApiException(string.Format("Panel type mismatch. Configured with type {0}, but found type {1} ",
                        stPanel.PanelInfo.PanelTypeStr, panelConnector.PanelTypesName), ErrorCode.CreateConnectionMismatch);
				}

				retryCount++;

				// Blocks the current thread for retryWaitTime milliseconds, because the condition
				// never becomes true.
				SpinWait.SpinUntil(() => false, retryWaitTime);

				_logger.Debug("Connection Retry attempt {Count} of {Max} for panel {Name}{Guid}.", retryCount, retryMax, panel.Name, panel.GUID);

				await stPanel.ConnectAsync();
			}
		}

        /// <summary>
        /// Builds proxy settings from the database. With no proxy row the settings keep their
        /// defaults; with no operator credential row UseDefaultCredentials is set. Any exception is
        /// logged and null is returned, which every caller here treats as no proxy.
        /// </summary>
        private async Task<ProxySettings> GetProxySettingsAsync(string operatorID)
        {
            ProxySettings proxySettings = new ProxySettings();
            try
            {
                ProxyDTO proxySvr = await RPSDatabase.BLL.WebProxy.GetAsync();
                if (proxySvr != null)
                {
                    // A null UseProxy counts as false.
                    proxySettings.UseProxy = proxySvr.UseProxy == null ? false : (bool)proxySvr.UseProxy;
                    proxySettings.Url =  proxySvr.URL;
                    proxySettings.Port = (int)proxySvr.Port;
                }

                OperatorProxyCredentialsDTO proxyCredential = await WebProxyOperator.GetAsync(operatorID);

                CCrypt crypt = new CCrypt();

                if (proxyCredential == null)
                {
                    proxySettings.UseDefaultCredentials = true;
                }
                else
                {
                    // A null UseDefault counts as false.
                    proxySettings.UseDefaultCredentials = proxyCredential.UseDefault == null ? false : (bool)proxyCredential.UseDefault;
                    proxySettings.User = proxyCredential.User;
                    // The stored password is decrypted with CCrypt; an empty stored password gives
                    // an empty string with no decryption.
                    proxySettings.Password = !string.IsNullOrEmpty(proxyCredential.Password) ? crypt.DecryptString(proxyCredential.Password) : "";
                    proxySettings.Domain = proxyCredential.Domain;
                }
            }
            catch (Exception ex)
            {
                ErrorEventArgs args = new ErrorEventArgs(MsgTypes.Error, ErrorCode.GeneralError, ex);
                _logger.Error(ex, args.Message);

                return null;
            }

            return proxySettings;
        }

        /// <summary>
        /// Replaces the panel's connectors with exactly one, configured for the requested
        /// connection, and returns its type as an integer index. The connection kind decides first:
        /// CBS means cloud and Mobile means mobile web connect. Only the other kinds use
        /// networkType to choose between UDP and TCP.
        /// </summary>
        private async Task<int> CreateConnectorAsync(STBasePanel stPanel, PanelDTO panel, ConnectType connectType, string operatorGUID, STBasePanel.ConnectorType networkType = STBasePanel.ConnectorType.UDP)
        {
            STBasePanel.ConnectorType _ctype;

            if (stPanel != null)
            {
                // Clearing first keeps the index returned below unambiguous for ChooseConnector.
                stPanel.RemoveConnectors();

                if (connectType == ConnectType.CBS)
                {
                    if (stPanel.IsSupportedCloud())
                    {
                        _ctype = STBasePanel.ConnectorType.CLOUD;
                    }
                    else
                    {
                        // Thrown inside TryConnectToPanelAsync, so it reaches the caller unchanged
                        // as CloudNotSupported.
                        throw new RPSApiException("Panel does not support cloud connectivity.", ErrorCode.CloudNotSupported);
                    }
                }
                else if (connectType == ConnectType.Mobile)
                {
                    _ctype = STBasePanel.ConnectorType.MOBILE;
                }
                else if (networkType == STBasePanel.ConnectorType.UDP)
                {
                    _ctype = STBasePanel.ConnectorType.UDP;
                }
                else
                {
                    _ctype = STBasePanel.ConnectorType.TCP;
                }

                var connector = stPanel.CreateConnector(_ctype);

                // When CreateConnector hands back this connector type, it is initialized,
                // registered and indexed as UDP from here on, even if TCP was requested.
                if (connector is Gv3UDPConnector)
                {
                    _ctype = STBasePanel.ConnectorType.UDP;
                }

                string ip = string.Empty;
                string port = string.Empty;
                string message = string.Empty;
                string meid = string.Empty;

                // The address lookup depends on the connection kind. For CBS, ip, port and message
                // stay empty because the cloud path does not use them.
                if (connectType == ConnectType.Mobile)
                {
                    var panelCellularDto = await PanelCellular.GetAsync(stPanel.PanelGUID);
                    // Mobile connections identify the panel by its MEID, trimmed of surrounding
                    // spaces; when the record has no port, "7700" is used.
                    meid = panelCellularDto.MEID;
                    if (!string.IsNullOrEmpty(meid))
                    {
                        meid = meid.Trim();
                    }
                    port = panelCellularDto.Port.HasValue ? panelCellularDto.Port.ToString() : "7700";
                    message = "Can't find panel's Cellular settings(MEID, Port), not able to connect.";
                }
                else if (connectType == ConnectType.Cellular)
                {
                    var panelCellularDto = await PanelCellular.GetAsync(stPanel.PanelGUID);
                    ip = panelCellularDto.IPAddress;
                    // Unlike mobile there is no default port here; an empty port makes
                    // InitEthernetConnector fail, and the message set below is thrown.
                    port = panelCellularDto.Port.HasValue ? panelCellularDto.Port.ToString() : "";
                    message = "Can't find panel's Cellular settings(IP, Port), not able to connect.";
                }
                else if (connectType == ConnectType.Internet)
                {
                    // Internet connections take IP and port from the panel DTO rather than from
                    // the cellular record.
                    RPSPanel.NetworkInfo networkInfo = RPSPanel.GetNetworkInfoFromPanelDTO(panel);
                    ip = networkInfo.IPAddress;
                    port = networkInfo.Port;
                    message = "Can't find panel's UDP settings(IP, Port), not able to connect.";
                }

                ProxySettings proxySettings = null;

                switch (_ctype)
                {
                    case STBasePanel.ConnectorType.TCP:
                    case STBasePanel.ConnectorType.UDP:
                        // Both socket types share one initializer, which returns false when IP or
                        // port is empty.
                        if (!InitEthernetConnector(connector, ip, port, stPanel.GetAttributes().Passcode, _ctype))
                        {
                            throw new RPSApiException(message, ErrorCode.CreateConnectOnlineException);
                        }
                        break;

                    case STBasePanel.ConnectorType.CLOUD:
                        
                        // Looked up with the operator GUID; a null result means the cloud
                        // connector is set up without a proxy.
                        proxySettings = await GetProxySettingsAsync(operatorGUID);

                        // InitCloudConnectorAsync returns false instead of throwing when
                        // credentials, mapping or proxy data are missing, so one message covers
                        // all those cases.
                        if (!await InitCloudConnectorAsync((ECSCloudConnector)connector, stPanel, operatorGUID, stPanel.GetAttributes().Passcode, proxySettings))
                        {
                            throw new RPSApiException("Can't find panel's Cloud settings(Proxy, Web Service), not able to connect.", ErrorCode.CreateConnectOnlineException);
                        }
                        break;

                    case STBasePanel.ConnectorType.MOBILE:
                        string rpsVersion = DBHelper.rpsVersion;
                        string wccSupportMinVersion = "6.14.100";

                        // Version compares component by component: "6.14.99" is below "6.14.100",
                        // while "6.15" is above it. A string that Version cannot parse throws, and
                        // the connect path reports that as CreateConnectionError.
                        Version parsedRpsVersion = new Version(rpsVersion);
                        Version parsedWccSupportMinVersion = new Version(wccSupportMinVersion);

                        // Only versions at or above the minimum read the stored online service
                        // key.
                        if (parsedRpsVersion.CompareTo(parsedWccSupportMinVersion) >= 0)
                        {
                            _logger.Debug("Going to get OST from RPS Db.");

                            // Retrieve Online Service Key by from db value
                            RPSManagerDTO rpsManager = await RPSManager.GetAsync();

                            // When the database holds no key, ServiceConfig keeps whatever token
                            // it already had.
                            if (rpsManager != null && !String.IsNullOrEmpty(rpsManager.OnlineServiceKey))
                            {
                                // Online Service Key cannot be less than 50 characters according to the specifications
                                if (rpsManager.OnlineServiceKey.Length < 50)
                                {
                                    // Invalid OST found don't update
                                    _logger.Info("Found an invalid OST in RPS Db. ");
                                }
                                else
                                {
                                    // The assignment below writes a process-wide static, so every
                                    // later mobile connection uses this key until another valid
                                    // one replaces it.
                                    _logger.Debug("Found OST from RPS Db.");
                                    // Will replace only if exist
                                    ServiceConfig.CommonPlatformCustomerToken = rpsManager.OnlineServiceKey;
                                }
                            }
                        }
                        else
                        {
                            // RPS Manager may be in a version that does not support the common platform
                            _logger.Info("Warning. The version of RPS that RPS-API works does not support WebConnect.");
                        }

                        // Fetched before the endpoint lookup so the discovery request and the
                        // connector use the same proxy settings.
                        proxySettings = await GetProxySettingsAsync(operatorGUID);

                        // This runs before the connector is set up so that OauthUrl receives the
                        // resolved token endpoint. proxySettings may be null here, in which case
                        // UpdateKeyCloakEndpoint makes the discovery request without a proxy.
                        UpdateKeyCloakEndpoint(proxySettings);
                        (bool parameterCheck, string messageMobile)  = InitMobileConnector(connector, meid, port, stPanel.GetAttributes().Passcode, proxySettings, message);
                        // InitMobileConnector names the failing parameter, and that text becomes
                        // the exception message.
                        if (!parameterCheck)
                        {
                            throw new RPSApiException(messageMobile, ErrorCode.CreateConnectOnlineException);
                        }
                        break;
                }

                // Registered under the final type, which after the Gv3UDPConnector check may
                // differ from the requested one.
                stPanel.AddConnector(_ctype, connector);
            }
            else
            {
                // A null panel object is reported as a missing account record.
                throw new RPSApiException("Can't find panel account in DB, not able to connect.", ErrorCode.CreateAccountDBError);
            }

            // The cast relies on connector indexes matching the ConnectorType enum values.
            return (int)_ctype;
        }

        /// <summary>
        /// When the configured OAuth URL points at a discovery document, fetches that document and
        /// replaces ServiceConfig.CommonPlatformOauthUrl with the token endpoint it names. The
        /// replacement no longer contains ".well-known", so later calls skip the fetch. A failed
        /// fetch leaves the URL unchanged.
        /// </summary>
        private void UpdateKeyCloakEndpoint(ProxySettings proxySettings)
        {
            if (ServiceConfig.CommonPlatformOauthUrl.Contains(".well-known"))
            {
       
                System.Net.WebProxy webProxy = null;
                // The proxy address is built with an http scheme from host and port. Credentials
                // are either the process defaults or the stored user and decrypted password.
                if (proxySettings != null && proxySettings.UseProxy)
                {
                    webProxy = new System.Net.WebProxy();
                    webProxy.Address = new Uri($"http://{proxySettings.Url}:{proxySettings.Port}");
                    if (proxySettings.UseDefaultCredentials)
                    {
                        webProxy.UseDefaultCredentials = true;
                    }
                    else
                    {
                        var credential = new System.Net.NetworkCredential(proxySettings.User, proxySettings.Password);
                        webProxy.Credentials = credential;
                    }
                }
                else
                {
                    // An empty proxy object; the handler flag below decides whether any proxy is
                    // used.
                    webProxy = new System.Net.WebProxy();
                }

                var httpClientHandler = new System.Net.Http.HttpClientHandler();
                httpClientHandler.Proxy = webProxy;
                // True only for non-null settings with UseProxy set, so the empty proxy built
                // above is ignored.
                httpClientHandler.UseProxy = proxySettings != null && proxySettings.UseProxy;

                using (var httpClient = new System.Net.Http.HttpClient(httpClientHandler))
                {
                    try
                    {
                        // Blocks on .Result while the discovery document downloads; the
                        // TokenEndpoint of the deserialized document becomes the new URL.
                        ServiceConfig.CommonPlatformOauthUrl = JsonConvert.DeserializeObject<OpenIDConfiguration>(httpClient.GetStringAsync(ServiceConfig.CommonPlatformOauthUrl).Result)?.TokenEndpoint;
                    }
                    catch(Exception ex){
                        // Failures are logged at info level only, and connection setup continues
                        // with the URL as configured.
                        _logger.Info("Error getting oAuth endpoint. " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Copies address and passcode onto a TCP or UDP connector. It returns false and leaves the
        /// connector untouched when IP or port is empty or the type is neither, so the caller can
        /// throw a message with its own context.
        /// </summary>
        private bool InitEthernetConnector(IPanelConnector connector, string ip, string port, string passcode, STBasePanel.ConnectorType connectorType)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return false;
            }
            if (string.IsNullOrEmpty(port))
            {
                return false;
            }

            if (connectorType == STBasePanel.ConnectorType.TCP)
            {
                // The cast follows the requested type, which is the type CreateConnector was asked
                // to build.
                TCPConnector tcpConnector = (TCPConnector)connector;
                tcpConnector.PanelIP = ip;
                tcpConnector.PanelPort = port;
                tcpConnector.Passcode = passcode;
            }
            else if (connectorType == STBasePanel.ConnectorType.UDP)
            {
                UDPConnector udpConnector = (UDPConnector)connector;
                udpConnector.PanelIP = ip;
                udpConnector.PanelPort = port;
                udpConnector.Passcode = passcode;
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Accepts a server certificate only when .NET reports no SSL policy errors.
        /// </summary>
        private bool ValidateServerCertificate(object sender, X509Certificate certification, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Fills a cloud connector from the database: the operator's web service credentials, the
        /// panel's cloud ID from its account mapping, the service URL, and the proxy. It returns
        /// false for any missing required value or any exception, which is logged; it does not
        /// throw.
        /// </summary>
        private async Task<bool> InitCloudConnectorAsync(ECSCloudConnector cloud, STBasePanel panel, string operatorID, string passcode, ProxySettings proxySettings)
        {
            try
            {
                // ServicePointManager is process-wide, so this callback applies to every later
                // connection that goes through it, not only this panel.
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(ValidateServerCertificate);

                OperatorWSCredentialsDTO owsDTO = await WebServiceCredentials.GetAsync(WebServiceCredentials.ServiceType.Basic, operatorID);
                if (owsDTO == null)
                {
                    // Thrown inside the try, so it ends as a logged error and a false return.
                    throw new Exception(string.Format("Operator:{0}  didn't setup cloud account yet.", operatorID));
                }

                AccountPanelMappingDTO apm = await RPSAccountPanelMapping.GetAsync(panel.PanelGUID);

                CCrypt oCrypt = new CCrypt();

                cloud.CloudID = apm.PanelID;
                WebServicesDTO Webserver = await WebServiceURL.GetAsync(WebServiceCredentials.ServiceType.Basic);
                cloud.URL = Webserver.URL;
                cloud.User = owsDTO.WSDealerdID;
                // The web service password is stored encrypted and decrypted here with CCrypt.
                cloud.Password = oCrypt.DecryptString(owsDTO.WSPassword);

                if (proxySettings == null)
                {
                    cloud.UseProxy = false;
                }
                else
                {
                    cloud.UseProxy = proxySettings.UseProxy;
                    cloud.ProxyURL = proxySettings.Url;
                    cloud.ProxyPort = proxySettings.Port.ToString();
                    cloud.UseDefaultCredentials = proxySettings.UseDefaultCredentials;
                    cloud.ProxyUser = proxySettings.User;
                    cloud.ProxyPassword = proxySettings.Password;
                    cloud.ProxyDomain = proxySettings.Domain;
                }

                cloud.Passcode = passcode;

                // CloudID, URL, user and password are all required; a blank value in any of them
                // fails the setup.
                if (string.IsNullOrEmpty(cloud.CloudID) || string.IsNullOrEmpty(cloud.URL) || string.IsNullOrEmpty(cloud.User) || string.IsNullOrEmpty(cloud.Password))
                {
                    return false;
                }

                if (cloud.UseProxy)
                {
                    // When a proxy is used, its URL and port are required as well.
                    if (string.IsNullOrEmpty(cloud.ProxyURL) || string.IsNullOrEmpty(cloud.ProxyPort))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorEventArgs args = new ErrorEventArgs(MsgTypes.Error, ErrorCode.GeneralError, ex);
                _logger.Error(ex, args.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks mobile parameters in order (MEID, port, connector type, customer token) and
        /// returns the first failure as (false, reason). On success it copies the common platform
        /// settings from ServiceConfig, plus the MEID, port, passcode and proxy, onto the connector
        /// and returns true with the caller's message.
        /// </summary>
        private (bool, string) InitMobileConnector(IPanelConnector connector, string meid, string port, string passcode, ProxySettings proxySettings, string message)
        {
            string parameterErrorMsg = message;
            if (string.IsNullOrEmpty(meid))
            {
                // The MEID value is reported under the name ICCID in this message.
                parameterErrorMsg = "Invalid or blank ICCID.";
                return (false, parameterErrorMsg);
            }

            if (string.IsNullOrEmpty(port))
            {
                parameterErrorMsg = "Invalid or blank port #.";
                return (false, parameterErrorMsg);
            }

            // Mobile will use a MobileWebConnect connector
            if (connector is MobileWebConnectConnector ||
               connector is GV3MobileWebConnectConnector)
            {
                _logger.Info($"Connector is of type {connector.GetType()}.");
            }
            else
            {
                parameterErrorMsg = $"Wrong connector type. Connector {connector.GetType()}.";
                return (false, parameterErrorMsg);
            }

            // The process-wide token that CreateConnectorAsync may have just refreshed from the
            // database.
            if (String.IsNullOrEmpty(ServiceConfig.CommonPlatformCustomerToken))
            {
                parameterErrorMsg = "Invalid or blank OST.";
                return (false, parameterErrorMsg);
            }

            (connector as MobileWebConnectConnector).OauthUrl = ServiceConfig.CommonPlatformOauthUrl;
            (connector as MobileWebConnectConnector).ClientId = ServiceConfig.CommonPlatformClientId;
            (connector as MobileWebConnectConnector).ClientSecret = ServiceConfig.CommonPlatformClientSecret;
            (connector as MobileWebConnectConnector).ResourceUrlBase = ServiceConfig.CommonPlatformResourceUrlBase;
            (connector as MobileWebConnectConnector).GraphUrl = ServiceConfig.CommonPlatformGraphUrl;
            (connector as MobileWebConnectConnector).CustomerToken = ServiceConfig.CommonPlatformCustomerToken;
            (connector as MobileWebConnectConnector).Meid = meid;
            (connector as MobileWebConnectConnector).Port = port;
            (connector as MobileWebConnectConnector).Passcode = passcode;
            (connector as MobileWebConnectConnector).AutoReconnect = ServiceConfig.MobileWebConnectAutoReconnect;
            (connector as MobileWebConnectConnector).StartupRetryCount = ServiceConfig.MobileWebConnectStartupRetryCount;

            // A null proxy result means the connector connects directly.
            if (proxySettings == null)
            {
                (connector as MobileWebConnectConnector).UseProxy = false;
            }
            else
            {
                (connector as MobileWebConnectConnector).UseProxy = proxySettings.UseProxy;
                (connector as MobileWebConnectConnector).ProxyURL = proxySettings.Url;
                (connector as MobileWebConnectConnector).ProxyPort = proxySettings.Port.ToString();
                (connector as MobileWebConnectConnector).UseDefaultCredentials = proxySettings.UseDefaultCredentials;
                (connector as MobileWebConnectConnector).ProxyUser = proxySettings.User;
                (connector as MobileWebConnectConnector).ProxyPassword = proxySettings.Password;
                (connector as MobileWebConnectConnector).ProxyDomain = proxySettings.Domain;
            }

            // On success the message comes back unchanged, and CreateConnectorAsync ignores it.
            return (true, parameterErrorMsg);
        }

        #endregion

        /// <summary>
        /// Get VPN settings.
        /// </summary>
        /// <returns></returns>
        public List<XML_VPNConnection> GetVPNSettings()
        {
            // Reads the VPN definitions from the RPS settings file, whose folder comes from the
            // RPSPath registry value.
            string xmlFileName = "RPSSettings.xml";

            List<XML_VPNConnection> vpnSettings = new List<XML_VPNConnection>();

            // The key is opened with write access requested, so the process needs write rights to
            // that key even to read the path.
            string strRPSPath = Registry.LocalMachine.OpenSubKey(registryRPSEntry, true).GetValue("RPSPath").ToString();

            string fullFilePath = strRPSPath + @"\" + xmlFileName;

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(fullFilePath);

            // The document must have exactly two top-level nodes, the second being treated as the
            // root, and that root must have children; otherwise this throws
            // CreateConnectOnlineException.
            if (xmlDoc.ChildNodes.Count == 2 && xmlDoc.ChildNodes.Item(1).ChildNodes.Count > 0)
            {
                var resultList = new List<XML_VPNConnection>();

                // Entries are the children of the root's first child. Each is converted to JSON
                // and deserialized as VPNSettings, keeping only its vpnConnection.
                foreach (XmlNode childNode in xmlDoc.ChildNodes.Item(1).ChildNodes.Item(0))
                {
                    resultList.Add(JsonConvert.DeserializeObject<VPNSettings>(JsonConvert.SerializeXmlNode(childNode)).vpnConnection);
                }

                vpnSettings = resultList;
            }
            else
            {
                throw new RPSApiException("Failed to read RPS VPN settings.", ErrorCode.CreateConnectOnlineException);
            }

            return vpnSettings;
        }

        /// <summary>
        /// Connect VPN.
        /// </summary>
        /// <param name="vpnID">The ID of the VPN of Panel.</param>
        /// <param name="vpnConnections">The list of all VPN connection.</param>
        /// <param name="deviceName">The connectivity's device name of the VPN(Optional).</param>
        /// <returns></returns>
        public RasHandle ConnectVPN(string vpnID, List<XML_VPNConnection> vpnConnections, out RasDialer rasDialer, string deviceName = "")
        {
            // The first entry whose vpnID matches is used; when none matches, this throws before
            // anything is dialed.
            var vpnConn = vpnConnections.Where(t => t.vpnID == vpnID).FirstOrDefault();
            if (vpnConn == null)
            {
                throw new RPSApiException("Can't find VPN settings in RPS, not able to connect.", ErrorCode.CreateConnectOnlineException);
            }

            CCrypt oCrypt = new CCrypt();
            // Overwrites the password on the settings object with its decrypted form, which the
            // dialer credentials use below.
            vpnConn.password = oCrypt.DecryptString(vpnConn.password);

            // Phone book search order: the custom path from ServiceConfig if one is set, then the
            // Administrator profile's rasphone.pbk if that file exists, otherwise the all-users
            // phone book. Only VPN entries whose name equals vpnName match.
            RasPhoneBook rasPhoneBook = new RasPhoneBook();
            RasEntry rasEntry = null;

            // First try the CustomPath if exist.
            if (!string.IsNullOrEmpty(ServiceConfig.PhoneBookPath))
            {
                rasPhoneBook.Open(ServiceConfig.PhoneBookPath);
                rasEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpnConn.vpnName).FirstOrDefault();
            }

            if (rasEntry == null)
            {
                //Some server side may store three for different user, double protect here.
                string fullPath = Path.GetPathRoot(Environment.SystemDirectory) + @"Users\Administrator\AppData\Roaming\Microsoft\Network\Connections\Pbk\rasphone.pbk";
                if (File.Exists(fullPath))
                {
                    rasPhoneBook.Open(fullPath);
                }
                else
                {
                    rasPhoneBook.Open(RasPhoneBook.GetPhoneBookPath(RasPhoneBookType.AllUsers));
                }

                rasEntry = rasPhoneBook.Entries.Where(t => t.EntryType == RasEntryType.Vpn && t.Name == vpnConn.vpnName).FirstOrDefault();
            }

            // With no matching entry in any phone book, a new one is created in the last opened
            // book. It uses the named VPN device or, when no name is given, the first VPN device
            // found.
            if (rasEntry == null)
            {
                try
                {
                    RasDevice device = null;
                    if (!string.IsNullOrEmpty(deviceName))
                    {
                        device = RasDevice.GetDevices().Where(t => t.DeviceType == RasDeviceType.Vpn && t.Name == deviceName).FirstOrDefault();
                    }
                    else
                    {
                        device = RasDevice.GetDevices().Where(t => t.DeviceType == RasDeviceType.Vpn).FirstOrDefault();
                        deviceName = device.Name;
                    }

                    if (device != null)
                    {
                        rasEntry = RasEntry.CreateVpnEntry(vpnConn.vpnName, vpnConn.connectionName, RasVpnStrategy.Default, device);
                        // New entries require encryption.
                        rasEntry.EncryptionType = RasEncryptionType.Require;
                        rasEntry.EntryType = RasEntryType.Vpn;
                        rasPhoneBook.Entries.Add(rasEntry);

                        ErrorEventArgs args = new ErrorEventArgs(MsgTypes.Information, ErrorCode.General_Success, "Create VPN Entry:[" + deviceName + "] into Phone Book Path:[" + rasPhoneBook.Path + "].", JsonConvert.SerializeObject(vpnConn));
                        _logger.Info(args.Message);
                    }
                    else
                    {
                        throw new RPSApiException("Get RasDevice failed with EthernetDevice:" + deviceName + ".", ErrorCode.CreateConnectOnlineException);
                    }
                }
                catch (Exception ex)
                {
                    // RPSApiExceptions keep their own message; others are wrapped with the device
                    // name and the original message.
                    if (ex is RPSApiException)
                    {
                        throw ex;
                    }
                    else
                    {
                        throw new RPSApiException("Create VPN Entry failed with EthernetDevice:" + deviceName + ", ErrorMessage:" + ex.Message + ".", ErrorCode.CreateConnectOnlineException, ex);
                    }
                }
            }

            // Takes the device name from the entry in use, whether found or just created, for the
            // log line below.
            deviceName = rasEntry.Device.Name;

            ErrorEventArgs usedArgs = new ErrorEventArgs(MsgTypes.Information, ErrorCode.General_Success, "Used VPN Device:[" + deviceName + "] at Phone Book Path:[" + rasPhoneBook.Path + "].", JsonConvert.SerializeObject(vpnConn));
            _logger.Info(usedArgs.Message);

            // Dials synchronously with the entry name, phone book path and decrypted credentials,
            // and a 5000 ms timeout.
            rasDialer = new RasDialer();
            rasDialer.EntryName = vpnConn.vpnName;
            rasDialer.AllowUseStoredCredentials = true;
            rasDialer.PhoneBookPath = rasPhoneBook.Path;
            rasDialer.Credentials = new System.Net.NetworkCredential(vpnConn.userName, vpnConn.password);
            rasDialer.Timeout = 5000;

            try
            {
                RasHandle rasHandle = rasDialer.Dial();
                // An invalid handle is treated as a failed dial.
                if (rasHandle.IsInvalid)
                {
                    throw new RPSApiException("Can't establish VPN connection, not able to connect.", ErrorCode.CreateConnectionError);
                }

                return rasHandle;
            }
            catch (Exception ex)
            {
                // RPSApiExceptions pass through; any other dial error becomes
                // CreateConnectionError with its original message.
                if (ex is RPSApiException)
                {
                    throw ex;
                }
                else
                {
                    throw new RPSApiException(ex.Message, ErrorCode.CreateConnectionError, ex);
                }
            }
        }

        /// <summary>
        /// Close VPN.
        /// </summary>
        /// <param name="rasDialer">The dialer of the VPN connection.</param>
        public void CloseVPN(RasDialer rasDialer)
        {
            // Cancels a dial still in progress; otherwise hangs up the first active connection
            // whose entry name matches. A null dialer does nothing.
            if (rasDialer != null)
            {
                if (rasDialer.IsBusy)
                {
                    rasDialer.DialAsyncCancel();
                }
                else
                {
                    RasConnection rasConn = RasConnection.GetActiveConnections().Where(t => t.EntryName == rasDialer.EntryName).FirstOrDefault();
                    if (rasConn != null)
                    {
                        rasConn.HangUp();
                    }
                }
            }
        }

        /// <summary>
        /// Get the Exception message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="connectType">The connect type.</param>
        /// <param name="vpn">The vpn settings.</param>
        private string GetExtMessage(string message, ConnectType connectType, VPNModel vpn)
        {
            // Appends the connect type and VPN flag, for example "Error:Timed out ConnectType:
            // Cellular, UseVPN: True". vpn must not be null.
            return string.Format("Error:{0} ConnectType: {1}, UseVPN: {2}", message, connectType.ToString(), vpn.useVPN.ToString());
        }

        /// <summary>
        /// Reads point status on demand and keeps every status returned, so a point already covered
        /// by an earlier read needs no new request. All non-bypassable points are gathered and
        /// reported together in one exception, thrown before any bypass is sent.
        /// </summary>
        private async Task CheckPointIfBypassable(STBasePanel stPanel, List<int> pointIds)
        {
            List<string> errors = new List<string>();
            List<PanelPointStatus> pointStatuses = new List<PanelPointStatus>();
            stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Check Point Status on {1}", DateTime.Now, stPanel.PanelGUID));

            foreach (int pointId in pointIds)
            {
                PanelPointStatus point = pointStatuses.FirstOrDefault(s => s.PointIndex == pointId);
                if (point == null)
                {
                    // Reads from the point's 0-based offset: point 5 is read at offset 4, and the
                    // returned block may already cover later requested points.
                    var statuses = await stPanel.GetPanelPointStatusAsync((ushort)(pointId - 1));
                    pointStatuses.AddRange(statuses);
                    point = pointStatuses.FirstOrDefault(s => s.PointIndex == pointId);
                }


                if (!point.Bypassable)
                {
                    errors.Add(string.Format("Point Index ({0}) is not bypassable", pointId));
                }
            }

            if (errors.Count > 0)
            {
                throw new RPSApiException(string.Join(Environment.NewLine, errors), ErrorCode.CreateConnectOnlineException);
            }
        }

        /// <summary>
        /// Builds the status result. Areas are cut to MaxArea and renamed from the panel
        /// attributes; every point status is read, labelled with its configured text and attached
        /// to its area.
        /// </summary>
        private async Task<List<PanelAreaStatus>> GetAreaAndPointStatusAsync(string operatorID, PanelDTO panel, STBasePanel stPanel )
        {
            stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Get area status on {1}", DateTime.Now, stPanel.PanelGUID));
            PanelAttributes attributes = stPanel.GetAttributes();

            List<PanelAreaStatus> allAreaStatus = await stPanel.GetPanelAreaStatusAsync();
            int maxArea = attributes.MaxArea;

            // update area names
            string[] areaNames = attributes.AreaNames;
            allAreaStatus =
            allAreaStatus
                .Take(maxArea)
                .Select((item, index) =>
                {
                    // Names are applied by position; areas beyond the end of the names array keep
                    // the name the panel reported.
                    item.AreaName = (index < areaNames.Length) ? areaNames[index] : item.AreaName;
                    return item;
                }).ToList(); ;

            int maxPoint = attributes.MaxPoint;
            List<int> removePoints = attributes.RemovePoints;

            // Runs synchronously despite its name: it blocks on each chunk read before the point
            // text lookup starts.
            var allPointStatus = GetAllPointsStatusAsync(stPanel, maxPoint, removePoints);

            List<RPSPoint> panelPoints = await _pifHelper.Value.GetAllPointsAsync(operatorID, panel);

            // The null-conditional makes a null list behave like an empty one, so point texts stay
            // as read.
            if (panelPoints?.Count > 0)
            {
                foreach (var point in allPointStatus)
                {
                    // Matched by point number; points with no configured entry keep their existing
                    // text.
                    var pointInfo = panelPoints.FirstOrDefault(pi => pi.PointNum == point.PointIndex);
                    if (pointInfo != null)
                    {
                        point.PointText = pointInfo.PointTextFirstLanguage;
                    }
                }
            }

            // group points by area
            return allAreaStatus
                .GroupJoin(allPointStatus, area => area.AreaId, point => point.AreaNumber, (area, points) =>
                {
                    // GroupJoin gives an area with no points an empty list, and points whose
                    // AreaNumber matches none of the kept areas are dropped.
                    area.Points = points.ToList();
                    return area;
                }).ToList();

            
        }

        /// <summary>
        /// Reads the chunks one after another, blocking on each, then drops points listed in
        /// RemovePoints and keeps at most maxPoint statuses.
        /// </summary>
        private List<PanelPointStatus> GetAllPointsStatusAsync(STBasePanel stPanel, int maxPoint, List<int> removePoints)
        {
            // maxPoint 24 gives exactly 3 reads, at offsets 0, 8 and 16.
            return Enumerable.Range(0, (maxPoint + POINT_CHUNK_SIZE - 1) / POINT_CHUNK_SIZE)
                .Select(chunkIndex => stPanel.GetPanelPointStatusAsync((ushort)(chunkIndex * POINT_CHUNK_SIZE)).Result)
                .SelectMany(status => status)
                .Where(status => !removePoints.Contains(status.PointIndex))
                .Take(maxPoint)
                .ToList();
        }

        /// <summary>
        /// Checks the points of every area about to be armed. A point is a problem when it is not
        /// removed, belongs to a requested area, has a nonzero profile ID, is not Restored and is
        /// not bypassed. Every such point is listed in one exception.
        /// </summary>
        private void CheckPointStatusIfNormal(STBasePanel stPanel, List<ArmAreaModel> armAreaList, int maxPoint, List<int> removePoints)
        {
            List<string> errors = new List<string>();

            stPanel.RaiseReportProgressMsgEvent(string.Format("{0}, Check Point Status on {1}", DateTime.Now, stPanel.PanelGUID));

            // Same rounded-up chunking as the full status read: maxPoint 20 gives 3 blocking reads
            // at offsets 0, 8 and 16. Only points whose index is at most maxPoint are kept from
            // each chunk, so in-range points in a last chunk that runs past maxPoint are still
            // checked.
            Enumerable.Range(0, (maxPoint + POINT_CHUNK_SIZE - 1) / POINT_CHUNK_SIZE)
                .Select(chunkIndex => stPanel.GetPanelPointStatusAsync((ushort)(chunkIndex * POINT_CHUNK_SIZE)).Result)
                .Select(statuses => statuses.Where(status => status.PointIndex < maxPoint + 1))
                .SelectMany(statuses => statuses)
                .Where(status =>
                {
                    // The filter is used only for its side effect of gathering errors and always
                    // returns true; the ToList below forces the enumeration.
                    if (!removePoints.Contains(status.PointIndex) &&
                     armAreaList.Any(area => area.AreaId == status.AreaNumber) &&
                    status.PointProfileId != 0 && status.Status != CircuitStatus.Restored && !status.Bypassed)
                    {
                        // The message names the index, the area, the circuit status and the bypass
                        // flag.
                        errors.Add(string.Format("The status of Point Index ({0}) in Area ({1}) is '{2}' and bypassed is '{3}'", status.PointIndex, status.AreaNumber, status.Status, status.Bypassed));
                    }
                    return true;
                })
                .ToList();

            // Thrown only after every chunk has been checked.
            if (errors.Count > 0)
            {
                throw new RPSApiException(string.Join(Environment.NewLine, errors), ErrorCode.CreateConnectOnlineException);
            }
        }
    }
}
