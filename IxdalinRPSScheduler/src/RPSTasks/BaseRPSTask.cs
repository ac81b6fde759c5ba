/*
 * Runs one scheduled update job against a single panel and reports its progress and outcome.
 * StartAsync waits on the panel's per-panel lock, loads the panel record, and checks or takes the
 * PIF lock for the operator. It then runs StartProcessAsync, which reads the PIF from the panel
 * and moves it to the database, the panel, or both, depending on TaskInfo.Mode. Every exit path
 * records the outcome through TerminateTask, and a finally block unsubscribes the progress
 * handler, releases the PIF lock and calls FinalizeJob. WaitPanelAvailableAsync must run before
 * FinalizeJob, because it creates the finish event that FinalizeJob sets and unregisters.
 */
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using RPSDatabase.BLL.DTO;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler.RPSTasks
{
    public abstract class BaseRPSTask : IRPSTask, IDisposable
    {
        /// <summary>
        /// Assigned by StartAsync. TerminateTask removes this task's ID from it when the task
        /// finishes, so StartAsync must have been called before that happens.
        /// </summary>
        private ConcurrentDictionary<string, IRPSTask> _inProcessQueue;
        protected PanelManager _PanelManager;
        protected ServiceConfig.SocketType SocketType;
        protected BasePanel.STBasePanel _BasePanel;
        /// <summary>
        /// Wait handle that the panel manager returns for this panel. WaitPanelAvailableAsync
        /// blocks on it and then closes it.
        /// </summary>
        protected WaitHandle _Handle;
        /// <summary>
        /// Created on every run and registered with the panel manager, so that later tasks for the
        /// same panel can wait on it. FinalizeJob sets it and then removes it from the control
        /// panel.
        /// </summary>
        protected ManualResetEvent _FinishEvent;

        protected readonly ILogger _logger;

        private bool disposed;

        #region Properties
        public virtual bool isCancelled { get; set; }

        public virtual bool isFinished { get; set; }

        public virtual bool isRetried { get; set; }

        public virtual bool isSucceed { get; set; }

        public virtual StatusHandler OnStatusUpdate { get; set; }

        public virtual string Result { get; protected set; }

        public virtual RPSTaskModel TaskInfo { get; protected set; }

        #endregion Properties

        /// <summary>
        /// Each task instance gets its own helpers, and each helper is built only when it is first
        /// used.
        /// </summary>
        protected Lazy<PIFHelper> _PifHelper = new Lazy<PIFHelper>(() => new PIFHelper());
        protected Lazy<PanelCommandHelper> _PanelCommandHelper = new Lazy<PanelCommandHelper>(() => new PanelCommandHelper());

        /// <summary>
        /// networkType is stored and later passed to SetPifToPanelAsync. It defaults to Client.
        /// </summary>
        public BaseRPSTask(RPSTaskModel info, ILogger logger, ServiceConfig.SocketType networkType = ServiceConfig.SocketType.Client)
        {
            TaskInfo = info;
            isSucceed = isCancelled = false;
            _logger = logger;

            if (info == null)
            {
                TerminateTask(true, false, "Not able to start task, panel info is empty.");
            }

            _logger.Debug("Creating task for Panel {PanelName}:{PanelID} | Task {TaskID}.", info.PanelName, info.PanelGUID, info.TaskID);

            SocketType = networkType;
        }

        /// <summary>
        /// Records the outcome of the run. Only a finished call removes the task from the
        /// in-process queue. Result is overwritten on every call, and the success path stores an
        /// empty string.
        /// </summary>
        protected void TerminateTask(bool finished, bool succeed, string msg)
        {
            isFinished = finished;
            if (isFinished)
            {
                _ = _inProcessQueue.TryRemove(TaskInfo.TaskID, out _);
                _logger.Debug("Removing task " + TaskInfo.TaskID + " from inProcessQueue");
            }

            isSucceed = succeed;
            Result = msg;
        }

        public virtual void Close()
        {
            Dispose();
        }

        #region Abstract Methods

        /// <summary>
        /// Hook for derived tasks to apply TaskInfo.Attribute to the panel's PIF after the PIF has
        /// been read from the panel. The base version does nothing and returns true.
        /// </summary>
        protected virtual Task<bool> SetAttributeToPifAsync(string operatorID, BasePanel.STBasePanel basePanel, PanelDTO panel, object attribute)
        {
            return Task.FromResult(true);
        }

        #endregion Abstract Methods

        #region IRPSTask Implementation

        /// <summary>
        /// Every catch records a failed, finished outcome and rethrows, so callers see the
        /// exception and not a result. A TaskResult is returned only on success.
        /// </summary>
        public virtual async Task<ITaskResult> StartAsync(ConcurrentDictionary<string, IRPSTask> inProcessQueue)
        {
            ITaskResult taskResult = null;
            PanelDTO panel = null;
            bool isLockByRPS = false;
            _inProcessQueue = inProcessQueue;

            // The delegate is created once so that the same instance can be unsubscribed in the
            // finally block.
            var eventHandler = new BasePanel.Utils.ReportProgressEvent(e => ProgressEventHandle(e));

            try
            {
                _PanelManager = PanelManager.GetInstance();
                UpdateEvent(new TaskStatusInfo(
                    TaskInfo.TaskID, ErrorCode.PanelUpdateIsRunning, "Waiting panel available to update.",
                    TaskInfo.PanelGUID, TaskInfo.PanelName, TaskInfo.Operator, ActionType.Start, TaskInfo.Type));
                // This can block for up to 30 minutes while another task for the same panel holds
                // the per-panel lock.
                await WaitPanelAvailableAsync(); //Wait for the panel being available for other task to update.

                UpdateEvent(new TaskStatusInfo(
                    TaskInfo.TaskID, ErrorCode.PanelUpdateIsRunning, "Updating",
                    TaskInfo.PanelGUID, TaskInfo.PanelName, TaskInfo.Operator, ActionType.Start, TaskInfo.Type));

                var operatorID = TaskInfo.Operator;
                var operatorGUID = TaskInfo.OperatorGUID;

                try
                {
                    panel = await StateData.GetInstance().GetPanelExAsync(TaskInfo.OperatorGUID, TaskInfo.PanelGUID, forceUpdate: false);
                }
                catch (AggregateException ae)
                {
                    // Flattening leaves nested aggregates one level deep, so the outer
                    // AggregateException handler lists every inner error.
                    throw ae.Flatten();
                }

                if (panel == null)
                {
                    throw new RPSApiException("Panel Not Found " + TaskInfo.PanelGUID, ErrorCode.PanelUpdatePanelIDNotFound);
                }

                // An empty lock owner means this task takes the lock for the operator. The same
                // operator proceeds without locking again. A different operator sets isLockByRPS
                // so that the finally block leaves that operator's lock in place, and then the
                // task fails.
                var lockedBy = await _PifHelper.Value.LockedByAsync(panel);
                if (string.IsNullOrEmpty(lockedBy))
                {
                    await _PifHelper.Value.SettingLockPanelAsync(operatorID, panel, operatorGUID);
                }
                else if (lockedBy != operatorID)
                {
                    isLockByRPS = true;
                    throw new RPSApiException($"Panel in use by other user {lockedBy}", ErrorCode.PanelUpdatePanelInUse);
                }

                _BasePanel = await PanelInstanceManager.GetInstance().QueryAsync(panel.GUID);
                _BasePanel.OnProgressEvent += eventHandler;

                taskResult = await StartProcessAsync(operatorID, operatorGUID, panel);
                // Waits up to 3000 ms for the panel to report that it is disconnected. The task is
                // marked successful whether or not that happens.
                SpinWait.SpinUntil(() => { return _BasePanel.Connected() == false; }, 3000);

                TerminateTask(true, true, "");
            }
            catch (AggregateException ae)
            {
                // Each inner exception is appended as "Type: Message - StackTrace" with no
                // separator between entries. The combined text becomes both the task Result and
                // the message of the rethrown ProcessError exception.
                StringBuilder sb = new StringBuilder();
                foreach (var e in ae.InnerExceptions)
                {
                    sb.AppendFormat("{0}: {1} - {2}", e.GetType(), e.Message, e.StackTrace);
                }
                string message = sb.ToString();
                TerminateTask(true, false, message);
                throw new RPSApiException(message, ErrorCode.ProcessError);
            }
            catch (RPSApiException raex)
            {
                TerminateTask(true, false, raex.Message);
                throw raex;
            }
            catch (TimeoutException tex)
            {
                TerminateTask(true, false, tex.Message);
                throw tex;
            }
            catch (Exception ex)
            {
                TerminateTask(true, false, ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
            finally
            {
                if (_BasePanel != null)
                {
                    _BasePanel.OnProgressEvent -= eventHandler;
                }
                // The PIF lock is cleared whenever another operator does not hold it. That
                // includes the case where this operator already held it before the task started.
                if (!isLockByRPS)
                    await _PifHelper.Value.ClearLockPanelAsync(panel);
                // Runs on success and on failure, so tasks waiting on this panel are always
                // released.
                await FinalizeJob();
            }

            return taskResult;
        }

        /// <summary>
        /// The mode decides which writes happen. SyncBidirectional writes the panel PIF to the
        /// database only. SyncFromPanel writes to the database, then to the panel, and ANDs the two
        /// results. SendAttribute writes to the panel only. Any other mode writes to the panel and
        /// then, only if that write succeeded, to the database.
        /// </summary>
        protected virtual async Task<ITaskResult> StartProcessAsync(string operatorID, string operatorGUID, PanelDTO panel)
        {
            //Get PIF from the panel
            await _BasePanel.GetPIFBytesAsync(true);
            var retVal = await SetAttributeToPifAsync(operatorID, _BasePanel, panel, TaskInfo.Attribute);
            var dbResult = true;

            if (TaskInfo.Mode == OperationMode.SyncFromPanel
             || TaskInfo.Mode == OperationMode.SyncBidirectional)
            {
                dbResult = retVal = await _PifHelper.Value.SetPifToDbAsync(operatorID, panel, _BasePanel);

                if (retVal)
                {
                    UpdateEvent(new TaskStatusInfo(TaskInfo.TaskID, ErrorCode.PanelUpdateDatabaseUpdated, "Updated to RPS Database",
                        TaskInfo.PanelGUID, TaskInfo.PanelName, TaskInfo.Operator, (TaskInfo.Mode == OperationMode.SyncFromPanel) ? ActionType.PullToRPS : ActionType.Start, TaskInfo.Type));
                }
                else
                {
                    UpdateEvent(new TaskStatusInfo(
                        TaskInfo.TaskID, ErrorCode.PanelUpdateDBUpdateFailed, "Failed to update RPS database",
                        TaskInfo.PanelGUID, TaskInfo.PanelName, TaskInfo.Operator, ActionType.Failed, TaskInfo.Type));
                }
            }

            // dbResult stays true unless the database step above ran. A failed database write in
            // SyncFromPanel mode therefore makes the whole result false, even if the panel write
            // succeeds.
            if (TaskInfo.Mode != OperationMode.SyncBidirectional)
            {
                var connection = await _PanelManager.GetConnectionInfoAsync(TaskInfo.PanelGUID);
                retVal = await _PanelCommandHelper.Value.SetPifToPanelAsync(
                     operatorID, panel, connection.ConnectType, SocketType, operatorGUID, 
                     connection.VPN, _BasePanel) && dbResult; //Set panel PIF

                if (retVal
                 && TaskInfo.Mode != OperationMode.SyncFromPanel
                 && TaskInfo.Mode != OperationMode.SendAttribute)
                {
                    retVal = await _PifHelper.Value.SetPifToDbAsync(operatorID, panel, _BasePanel);
                }
            }

            //Update Users Cache
            var ctrlPanel = await PanelManager.GetInstance().GetControlPanelAsync(TaskInfo.PanelGUID, null);
            // The users cache is refreshed from the panel instance no matter what retVal holds.
            var users = _BasePanel.GetAllUsers();
            await ctrlPanel.UpdateUsersAsync(users);

            // retVal holds the result of the last step that ran, combined with the earlier
            // database write in SyncFromPanel mode.
            return new TaskResult(retVal, null);
        }

        public virtual void UpdateEvent(TaskStatusInfo t)
        {
            OnStatusUpdate?.Invoke(t);
        }

        /// <summary>
        /// Turns each panel progress event into a running status line: local time, item,
        /// RangeCount/RangeEnd, then the message.
        /// </summary>
        protected void ProgressEventHandle(BasePanel.Utils.PanelEventArgs e)
        {
            var msg = string.Format("{0}, Item:{1}, {2}/{3}, {4}", DateTime.Now, e.Item, e.RangeCount, e.RangeEnd, e.Message);
            UpdateEvent(new TaskStatusInfo(TaskInfo.TaskID, ErrorCode.PanelUpdateIsRunning, msg, TaskInfo.PanelGUID, TaskInfo.PanelName, TaskInfo.Operator, ActionType.Start, TaskInfo.Type));
        }

        #endregion IRPSTask Implementation

        #region IDisposable Support

        /// <summary>
        /// The existing handle is fetched before this task registers its own finish event, so the
        /// task waits on an earlier task and not on itself.
        /// </summary>
        protected async Task WaitPanelAvailableAsync()
        {
            _Handle = await _PanelManager.GetPanelLockAsync(TaskInfo.PanelGUID, _logger);
            _FinishEvent = new ManualResetEvent(false);
            await _PanelManager.AddPanelLocksAsync(TaskInfo.PanelGUID, _FinishEvent, _logger);

            try
            {
                if (_Handle != null)
                {
                    // After 30 minutes the wait gives up. The result of WaitOne is not checked, so
                    // the task proceeds anyway.
                    _Handle.WaitOne(new TimeSpan(0, 30, 0));
                }
            }
            finally
            {
                if (_Handle != null)
                    _Handle.Close();
            }
        }

        /// <summary>
        /// Signals the finish event so that the next waiting task can start. A failure to set it is
        /// only logged. The event is always unregistered and the control panel's IsUpdating flag is
        /// always cleared.
        /// </summary>
        protected async Task FinalizeJob()
        {
            var cp = await PanelManager.GetInstance().GetControlPanelAsync(TaskInfo.PanelGUID, null);

            try
            {
                _FinishEvent.Set();
            }
            catch (Exception excp)
            {
                ErrorEventArgs e = new ErrorEventArgs(MsgTypes.Error, ErrorCode.ProcessError, excp);
                string eMsg = e.Message;
                _logger.Error(excp, eMsg);
            }
            finally
            {
                await cp.RemoveLockEventAsync(_FinishEvent, _logger);
                cp.IsUpdating = false;
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization of this
        /// instance.
        /// </summary>
        ~BaseRPSTask()
        {
            Dispose(false);
        }

        /// <summary>
        /// The disposed flag makes every call after the first do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                    GC.SuppressFinalize(TaskInfo);

                disposed = true;
            }
        }

        /// <summary>
        /// Close forwards here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support
    }
}
