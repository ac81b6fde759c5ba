/*
 * Schedules panel jobs. Callers submit checked requests, which become typed jobs in a
 * high-priority or a normal queue. A loop started by Start takes from the high queue first and
 * runs each job on the thread pool, with at most one job per panel and at most the set maximum at
 * once. Jobs report progress as status records on a shared queue, and a second loop moves these
 * into the status store and the service's notifications. A failed job is kept in the failed-task
 * store, where Retry and Cancel act on it. Call SetTaskMaximum with a positive value before Start,
 * or no job is ever taken.
 */
using Ixdalin.RPS.Scheduler.RPSTasks;
using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BasePanel;
using BasePanel.PanelAbstractions;

namespace Ixdalin.RPS.Scheduler
{
    public class TaskManager : IDisposable
    {
        #region Private Fields
        /// <summary>
        /// Cap on jobs waiting in both queues together, checked in Add; jobs already running do not
        /// count toward it.
        /// </summary>
        private const int MAX_TASKS = 1000;

        private readonly SchedulerService _service;
        private readonly ILogger _logger;
        /// <summary>
        /// Number of dispatches in progress plus jobs still running, changed only through
        /// Interlocked. TaskWork checks it against maxTasks, and Stop waits for it to reach zero.
        /// </summary>
        private int procCount;
        private bool disposed = false;

        /// <summary>
        /// High-priority jobs; TaskWork always empties this queue before it takes from taskQueue.
        /// </summary>
        private ConcurrentQueue<IRPSTask> hTaskQueue = new ConcurrentQueue<IRPSTask>();
        /// <summary>
        /// Both queue fields can be replaced by Cancel, so each enqueue and each replacement
        /// happens under lockTasks, and an enqueue never lands in an instance that is being
        /// rebuilt.
        /// </summary>
        private ConcurrentQueue<IRPSTask> taskQueue = new ConcurrentQueue<IRPSTask>();
        /// <summary>
        /// Jobs that have been dispatched, keyed by task ID. RunningTasksOnSameDevice reads it to
        /// keep a second job off a busy panel, and the job itself receives it in StartAsync.
        /// </summary>
        private ConcurrentDictionary<string, IRPSTask> _inProcessQueue = new ConcurrentDictionary<string, IRPSTask>();
        private readonly object lockTasks = new object();

        private Lazy<UtilityHelper> _utilityHelper = new Lazy<UtilityHelper>(() => UtilityHelper.GetInstance());
        private Lazy<PanelManager> _panelManager = new Lazy<PanelManager>(() => PanelManager.GetInstance());
        private Lazy<StatusManager> _statusManager = new Lazy<StatusManager>(() => StatusManager.GetInstance());
        private Lazy<FailedTaskManager> _failedTaskManager = new Lazy<FailedTaskManager>(() => FailedTaskManager.GetInstance());
        /// <summary>
        /// Replaced on each Start by TaskProcess, so Stop cancels only the loops of the latest
        /// Start.
        /// </summary>
        private CancellationTokenSource ctsCancel = new CancellationTokenSource();
        /// <summary>
        /// Status records from jobs and from this class. Many threads write to it, and only
        /// UpdateWorkAsync reads from it.
        /// </summary>
        private ConcurrentQueue<TaskStatusInfo> statusQueue = new ConcurrentQueue<TaskStatusInfo>();
        #endregion


        #region Public Constructors

        public TaskManager(SchedulerService service, ILogger logger)
        {
            _service = service;
            _logger = logger;
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// Set true on each pass of the TaskWork loop and false when the loop exits, whether it was
        /// cancelled or failed.
        /// </summary>
        public bool isRunning { get; private set; }

        /// <summary>
        /// Starts at zero. With zero, the check temp &lt; maxTasks in TaskWork never passes, so
        /// queued jobs wait until SetTaskMaximum sets a positive value.
        /// </summary>
        private int maxTasks { get; set; }
      
        #endregion

        /// <summary>
        /// Stores the maximum without checking it and returns true in every case. A zero or
        /// negative value stops dispatching, because ReadCount is never below it.
        /// </summary>
        public bool SetTaskMaximum(int maximum)
        {
            maxTasks = maximum;
            return true;
        }

        #region Public Methods

        /// <summary>
        /// Add task to queue,
        /// </summary>
        /// <param name="task"></param>
        /// <returns>Return task is successfully add to queue</returns>
        public async Task<ValidResult> AddAsync(RPSTaskModel task)
        {
            // A new ID is given before validation, so a rejected request still gets an ID here; it
            // is cleared before the method returns.
            task.TaskID = Guid.NewGuid().ToString();
            var result = task.Validate();
            if (result.Error == ErrorCode.ErrorNone)
            {
                var rpsTask = GetTask(task);
                // Routes the job's own progress reports into statusQueue, so they reach the status
                // store through UpdateWorkAsync.
                rpsTask.OnStatusUpdate = UpdateStatus;
                // A false result means Add caught an unexpected error. Add throws an
                // RPSApiException (such as a full queue) instead, and that exception reaches the
                // caller without clearing the ID or disposing the job.
                if (!Add(rpsTask))
                {
                    // An empty TaskID in the result tells the caller that nothing was queued.
                    task.TaskID = "";
                    rpsTask.Dispose();
                }
                else
                {
                    var statusInfo = new TaskStatusInfo(rpsTask.TaskInfo.TaskID, ErrorCode.TaskStarting, "Queuing", rpsTask.TaskInfo.PanelGUID, rpsTask.TaskInfo.PanelName, rpsTask.TaskInfo.Operator, ActionType.Queuing, rpsTask.TaskInfo.Type);
                    // isAdd is true, so the Queuing status goes into the status store before this
                    // method returns. Without that, an immediate Cancel or Retry on the new ID
                    // would find no status and throw TaskNotFound.
                    await UpdateStatusAsync(statusInfo, true);
                    // The caller gets the code and message of the Queuing status, not those of
                    // validation.
                    result.Error = statusInfo.Status.StatusCode;
                    result.Message = statusInfo.Status.StatusMessage.ToString();
                }
            }
            else
            {
                task.TaskID = "";
            }
            result.TaskID = task.TaskID;
            return result;
        }
        /// <summary>
        /// Picks the job class from the runtime type of task.Attribute. The checks run in order and
        /// the first match wins: a user list gives a user job, automation an auxiliary job, an arm,
        /// disarm or area-status model an area job, and a bypass or unbypass model a point job. Any
        /// other type throws NotSupported.
        /// </summary>
        private IRPSTask GetTask(RPSTaskModel task)
        {
            IRPSTask rPSTask;
            if (task.Attribute as List<PanelUserModel> != null)
            {   // User task
                rPSTask = new RPSUserTask(task, _logger, ServiceConfig.ConnectSocketType);
            }
            else if (task.Attribute as PanelAutomation != null)
            {   // Auxiliary task
                rPSTask = new RPSAuxTask(task, _logger, ServiceConfig.ConnectSocketType);
            }
            else if (task.Attribute as List<ArmAreaModel> != null || task.Attribute as DisarmAreaModel != null || task.Attribute as GetPanelAreaStatusModel != null)
            {   // Area task
                rPSTask = new RPSAreaTask(task, _logger, ServiceConfig.ConnectSocketType);
            }
            else if (task.Attribute as BypassPointIndexesModel != null || task.Attribute as UnbypassPointIndexesModel != null || task.Attribute as UnbypassAllPointsAreasModel != null)
            {   // Point task
                rPSTask = new RPSPointTask(task, _logger, ServiceConfig.ConnectSocketType);
            }
            else
            {
                throw new RPSApiException("Not supported, Unknown attribute types :" + task.Attribute.GetType().ToString(), ErrorCode.NotSupported);
            }
            return rPSTask;
        }
        /// <summary>
        /// Add task to queue
        /// </summary>
        /// <param name="task"></param>
        /// <returns>
        /// true if task successfully add.
        /// false if fail</returns>
        private bool Add(IRPSTask task)
        {
            try
            {
                // The count is taken before the lock, so jobs added at the same moment can pass
                // the check together. With 1000 jobs pending the check passes and a 1001st is
                // queued; with 1001 pending the next call is refused.
                var count = hTaskQueue.Count() + taskQueue.Count();
                if (count > MAX_TASKS)
                {
                    throw new RPSApiException($"Too many pending tasks {count}, please try it later. ", ErrorCode.TaskPendingExceedMaxQueue);
                }

                lock (lockTasks)
                {
                    // Priority decides the queue once, here; a job put back after a busy panel or
                    // a Retry goes through the same rule again.
                    if (task.TaskInfo.Priority == PriorityType.High)
                    {
                        hTaskQueue.Enqueue(task);
                    }
                    else
                    {
                        taskQueue.Enqueue(task);
                    }
                }

            }
            catch (RPSApiException ex)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ex.Error, ex);
                _logger.Error(error.Message);
                // An API error is logged and then handed up to the caller; every other exception
                // is logged and turned into a false result.
                throw ex;
            }
            catch (Exception e)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, e);
                _logger.Error(error.Message);
                return false;
            }

            return true;

        }

        /// <summary>
        /// With isAdd true the status is stored and announced at once, in order. Otherwise it goes
        /// on statusQueue and is handled later by UpdateWorkAsync.
        /// </summary>
        private async Task UpdateStatusAsync(TaskStatusInfo status, bool isAdd)
        {
            if (isAdd)
            {
                await _statusManager.Value.UpdateAsync(status);
                await _service.NotificationAsync(status);
            }
            else
            {
                UpdateStatus(status);
            }

        }
        /// <summary>
        /// Used both by this class and as the jobs' OnStatusUpdate callback. It only logs and
        /// enqueues, so it never waits on the status store.
        /// </summary>
        private void UpdateStatus(TaskStatusInfo status)
        {
            _logger.Debug("Status {StatusCode}:{Status} | Panel {PanelID}:{PanelName} | Task {TaskId}", status.Status.StatusCode, status.Action, status.PanelGUID, status.PanelName, status.TaskID);
            statusQueue.Enqueue(status);
        }
        /// <summary>
        /// Retry works only on a job whose latest status is Error. The job is taken from the
        /// failed-task store, marked as retried, queued again and then removed from that store. If
        /// the failed store no longer holds it, the method returns false without throwing.
        /// </summary>
        public bool Retry(string taskID)
        {
            // A null result means no status entry exists, for example after a Cancel or Completed
            // call has removed it.
            var query = _statusManager.Value.Query(taskID);
            if (query == null)
            {
                throw new RPSApiException("Task not found or may be starting to update, could not retry.", ErrorCode.TaskNotFound);
            }
            var result = false;
            switch (query.Action)
            {
                case ActionType.Queuing:
                    throw new RPSApiException("Task already waiting for start, it couldn't retry", ErrorCode.NotSupported);

                case ActionType.Error:
                    var task = _failedTaskManager.Value.Query(taskID);
                    if (task != null)
                    {
                        // The flags are reset before Add, because the job could be dispatched as
                        // soon as it is queued.
                        task.isFinished = false;
                        task.isRetried = true;
                        result = Add(task);
                        if (result)
                        {
                            // The job is removed from the failed store only after it is queued
                            // again, so it is in at least one of the two places the whole time.
                            result = _failedTaskManager.Value.RemoveTask(task);
                            if (result)
                            {
                                // The TaskStarting action replaces the Error status, so a second
                                // Retry call for the same ID is refused.
                                UpdateStatus(new TaskStatusInfo(task.TaskInfo.TaskID, ErrorCode.TaskStarting, "Retry", task.TaskInfo.PanelGUID, task.TaskInfo.PanelName, task.TaskInfo.Operator, ActionType.TaskStarting, task.TaskInfo.Type));
                            }
                        }
                    }
                    break;

                case ActionType.UpdateCompleted:
                    throw new RPSApiException("Task already been completed, it couldn not retry", ErrorCode.NotSupported);
                case ActionType.Updating:
                default:
                    throw new RPSApiException("Task may be udpating, could not retry.", ErrorCode.InternalCanNotDo);
            }
            return result;

        }
        /// <summary>
        /// Cancel removes a queued job from its queue, or a failed job from the failed store. It
        /// then posts TaskCanceled, which makes UpdateWorkAsync drop the status entry. Completed
        /// jobs and jobs still running throw.
        /// </summary>
        public bool Cancel(string taskID)
        {
            TaskStatusInfo query = null;
            query = _statusManager.Value.Query(taskID);
            if (query == null)
            {
                throw new RPSApiException("Task not found or updating, could not be removed.", ErrorCode.TaskNotFound);
            }
            bool result = false;
            switch (query.Action)
            {
                case ActionType.Queuing:

                    lock (lockTasks)
                    {
                        // The high queue is searched first. If the ID is not there, the normal
                        // queue is rebuilt without it. For the Queuing case, result is set true
                        // whether or not a matching entry was found, for example when TaskWork has
                        // just taken the job.
                        var tempR = hTaskQueue.Where(q => q.TaskInfo.TaskID == taskID).FirstOrDefault();
                        if (tempR != null)
                        {
                            hTaskQueue = RemoveFromQueue(hTaskQueue, taskID);
                        }
                        else
                        {
                            taskQueue = RemoveFromQueue(taskQueue, taskID);
                        }
                    }
                    result = true;
                    break;

                case ActionType.Error:
                    var task = _failedTaskManager.Value.Query(taskID);
                    if (task != null)
                    {
                        // Returns false, and so posts no Cancelled status, when the failed store
                        // no longer holds the job.
                        result = _failedTaskManager.Value.RemoveTask(task);
                    }
                    break;

                case ActionType.UpdateCompleted:
                    throw new RPSApiException("Task already been completed, it couldn't cancelled", ErrorCode.NotSupported);
                case ActionType.Updating:
                default:  // Task in update process, Will not cancel
                    throw new RPSApiException("Task may be udpating, could not be cancelled.", ErrorCode.InternalCanNotDo);
            }
            if (result)
            {
                if (query.Action == ActionType.Queuing || query.Action == ActionType.Error)
                {
                    UpdateStatus(new TaskStatusInfo(query.TaskID, ErrorCode.ErrorNone, "Cancelled", query.PanelGUID, query.PanelName, query.Operator, ActionType.TaskCanceled, query.Type));
                }
            }
            return result;
        }
        /// <summary>
        /// A ConcurrentQueue cannot drop an item from its middle, so the queue is drained into a
        /// new one that skips every item with the given ID. The caller must store the returned
        /// queue in place of the old one, which is left empty. An empty or null ID returns the same
        /// queue without draining it.
        /// </summary>
        private ConcurrentQueue<IRPSTask> RemoveFromQueue(ConcurrentQueue<IRPSTask> queue, string taskID)
        {
            if (string.IsNullOrEmpty(taskID))
            {
                return queue;
            }
            var temp = new ConcurrentQueue<IRPSTask>();
            while (queue.TryDequeue(out var task))
            {
                if (task.TaskInfo.TaskID != taskID)
                {
                    temp.Enqueue(task);
                }
            }
            return temp;
        }
        /// <summary>
        /// Completed only accepts a job whose latest status is UpdateCompleted. It keeps that
        /// status code and posts a Completed action, and UpdateWorkAsync then removes the entry
        /// from the status store.
        /// </summary>
        public bool Completed(string taskID)
        {
            var query = _statusManager.Value.Query(taskID);
            if (query == null)
            {
                throw new RPSApiException("Task not found or it is starting update, the task can't be completed.", ErrorCode.TaskNotFound);
            }
            bool result = false;
            switch (query.Action)
            {
                case ActionType.Queuing:
                    throw new RPSApiException("Task pending in queue, could not be set to completed.", ErrorCode.InternalCanNotDo);
                case ActionType.Error:
                    throw new RPSApiException("Task failed and waiting to retry, it could not set to completed.", ErrorCode.InternalCanNotDo);
                case ActionType.UpdateCompleted:
                    UpdateStatus(new TaskStatusInfo(query.TaskID, query.Status.StatusCode, "completed", query.PanelGUID, query.PanelName, query.Operator, ActionType.Completed, query.Type));
                    result = true;
                    break;
                default:
                    throw new RPSApiException("Task may be udpating, could not be completed.", ErrorCode.InternalCanNotDo);
            }
            return result;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Called at the start of each dispatch attempt and again lowered on every exit path of
        /// PreUpdateProcess or of the job it starts, so the count returns to its earlier value once
        /// the job ends.
        /// </summary>
        private void IncreaseCount()
        {
            Interlocked.Increment(ref procCount);
            _logger.Debug($"Task count increased to {procCount}.");
        }

        private void DecreaseCount()
        {
            Interlocked.Decrement(ref procCount);
            _logger.Debug($"Task count decremented to {procCount}.");
        }

        /// <summary>
        /// CompareExchange with equal value and comparand changes nothing and returns the current
        /// value with a full fence, so this gives an atomic read of procCount.
        /// </summary>
        private int ReadCount()
        {
            return Interlocked.CompareExchange(ref procCount, 0, 0);
        }


        /// <summary>
        /// Execute tasks
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private async Task TryUpdateAsync(IRPSTask t)
        {
            ManualResetEvent lockEvent = null;
            // Posted only once the job is in the failed-task store, where Retry and Cancel of an
            // Error task look for it.
            TaskStatusInfo failedStatus = null;
            Connectivity connectivity = null;
            // Carries the operator and panel into error reports, and the error code is filled in
            // by the catch blocks.
            ActivityModel activity = new ActivityModel()
            {
                operatorID = t.TaskInfo.Operator,
                panelName = t.TaskInfo.PanelName
            };

            var update = new TaskStatusInfo(t.TaskInfo.TaskID, ErrorCode.TaskWaitingNetwork, "Waiting for network available to update.", t.TaskInfo.PanelGUID, t.TaskInfo.PanelName, t.TaskInfo.Operator, ActionType.WaittingNetwork, t.TaskInfo.Type);
            UpdateStatus(update);
            _logger.Debug(update.ToString());
            try
            {
                try
                {
                    // OnceRequest jobs skip the connection lookup, so they never take or release a
                    // panel lock.
                    if (t.TaskInfo.Mode != OperationMode.OnceRequest)
                    {
                        try
                        {
                            connectivity = await _panelManager.Value.GetConnectionInfoAsync(t.TaskInfo.PanelGUID);
                        }
                        catch (RPSApiException ex)
                        {
                            // A TaskNotFound from the lookup leaves connectivity null, and the job
                            // then runs without waiting on any lock. Any other API error goes to
                            // the catch below.
                            if (ex.Error != ErrorCode.TaskNotFound)
                            {
                                throw;
                            }
                        }


                        if (connectivity != null)
                        {
                            ManualResetEvent nonVPNHandles = null;
                            // This handle is waited on for VPN and non-VPN panels alike; a VPN
                            // panel also waits on the last non-VPN update handle.
                            ManualResetEvent handles = await PanelManager.GetInstance().GetLastVPNLockAsync();

                            if (connectivity.VPN.useVPN)
                            {
                                nonVPNHandles = await _panelManager.Value.GetLastUpdateLockAsync();
                                // The event taken here is handed back in the finally block,
                                // through the VPN or non-VPN setter that matches this branch.
                                lockEvent = await _panelManager.Value.GetVPNLockEventAsync();
                            }
                            else
                            {
                                lockEvent = await _panelManager.Value.GetUpdateLockEventAsync();
                            }

                            if (nonVPNHandles != null)
                            {
                                // Each wait is capped at 30 minutes and the result of WaitOne is
                                // not checked, so the job goes ahead after a timeout as well.
                                nonVPNHandles.WaitOne(new TimeSpan(0, 30, 0));
                            }

                            if (handles != null)
                            {
                                handles.WaitOne(new TimeSpan(0, 30, 0));
                            }
                        }
                    }

                    _logger.Trace("in TryUpdateAsync() just before t.StartAsync(). TaskID: " + t.TaskInfo.TaskID);
                    // Usually already present from PreUpdateProcess, in which case TryAdd leaves
                    // the entry unchanged.
                    _inProcessQueue.TryAdd(t.TaskInfo.TaskID, t);
                    ITaskResult ret = await t.StartAsync(_inProcessQueue);
                    if(!ret.Success)
                    {
                        // An unsuccessful result becomes an API error, so it reaches the same
                        // Error handling as a thrown exception, with the job's Result text added
                        // to the message.
                        throw new RPSApiException("Unable to connect to control panel or database, please check database, datalock or network.\n" + t.Result, ErrorCode.UnknowError);
                    }

                    ErrorCode code = ErrorCode.TaskUpdateCompleted;
                    var message = (object)"Update Finished";
                    // Pooling jobs return ErrorNone with the job's InfoMessages as the status
                    // message, so the caller can read them. OnceRequest jobs get their own code,
                    // and all other jobs get TaskUpdateCompleted.
                    if (t.TaskInfo.Type == TaskType.Pooling)
                    {
                        code = ErrorCode.ErrorNone;
                        message = ret.InfoMessages; // Pooling GUID need return;
                    }
                    else if (t.TaskInfo.Mode == OperationMode.OnceRequest)
                    {
                        code = ErrorCode.UpdateStatusIgnorOnceRequest;
                    }

                    UpdateStatus(new TaskStatusInfo(t.TaskInfo.TaskID, code, message, t.TaskInfo.PanelGUID, t.TaskInfo.PanelName, t.TaskInfo.Operator, ActionType.UpdateCompleted, t.TaskInfo.Type));
                    // For a Pooling job, removal is delayed by
                    // ServiceConfig.TaskCleanupMilliSeconds through a one-shot timer, so its
                    // status and messages can still be queried for that time. Other jobs are
                    // removed at once.
                    if (t.TaskInfo.Type == TaskType.Pooling)
                    {
                        System.Timers.Timer aTimer = new System.Timers.Timer();
                        aTimer.Elapsed += delegate (object sender, System.Timers.ElapsedEventArgs e) { CleanupTaskCallback(sender, e, t); };
                        aTimer.AutoReset = false;
                        aTimer.Interval = ServiceConfig.TaskCleanupMilliSeconds;
                        aTimer.Start();
                    }
                    else
                    {
                        RemoveTask(t);
                    }
                }
                catch (RPSApiException ex)
                {
                    // The message is split on line breaks, and the resulting array is the status
                    // message, one element per line.
                    var failedMessage = ex.Message.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    failedStatus = new TaskStatusInfo(t.TaskInfo.TaskID, ex.Error, failedMessage, t.TaskInfo.PanelGUID, t.TaskInfo.PanelName, t.TaskInfo.Operator, ActionType.Error, t.TaskInfo.Type);
                    t.TaskInfo.TimeStamp = DateTime.Now;
                    activity.errorCode = ex.Error;
                    var message = new ErrorEventArgs(ex.Message, ex.InnerException == null ? ex.StackTrace : ex.InnerException.StackTrace + Environment.NewLine + ex.StackTrace, activity, new object[] { $"TaskID : {t.TaskInfo.TaskID} PanelID: {t.TaskInfo.PanelGUID}" });
                    _logger.Error(ex, message.Message);
                }
                catch (Exception ex)
                {
                    failedStatus = new TaskStatusInfo(t.TaskInfo.TaskID, ErrorCode.UnknowError, ex.Message, t.TaskInfo.PanelGUID, t.TaskInfo.PanelName, t.TaskInfo.Operator, ActionType.Error, t.TaskInfo.Type);
                    t.TaskInfo.TimeStamp = DateTime.Now;
                    activity.errorCode = ErrorCode.UnknowError;
                    var message = new ErrorEventArgs(ex, activity, new object[] { $"TaskID : {t.TaskInfo.TaskID} PanelID: {t.TaskInfo.PanelGUID}" });
                    _logger.Error(message.Message);
                }
            }
            finally
            {
                if (connectivity != null)
                {
                    if (connectivity.VPN.useVPN)
                    {
                        await _panelManager.Value.SetVPNLockEventAsync(lockEvent);
                    }
                    else
                    {
                        await _panelManager.Value.SetUpdateLockEventAsync(lockEvent);
                    }
                }
                // Runs for both success and failure paths. Any job whose isSucceed is false goes
                // into the failed store, even when no exception was caught here.
                if (!t.isSucceed)
                {
                    try
                    {
                        _failedTaskManager.Value.UpdateTask(t);
                    }
                    catch (Exception ex)
                    {
                        _logger.Error(ex);
                        // The exception rethrown here skips posting failedStatus. The catch in
                        // PreUpdateProcess then posts its own Error status with that message.
                        throw ex;
                    }
                }
                if (failedStatus != null)
                {
                    UpdateStatus(failedStatus);
                }
            }
        }

        /// <summary>
        /// Start Scheduler
        /// </summary>
        public void Start()
        {
            // Logs the running assembly version, then starts both background loops.
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _logger.Info("Version - " + version);
            TaskProcess();
        }

        /// <summary>
        /// Stop Scheduler, Before stop all tasks will finished.
        /// </summary>
        /// <returns></returns>
        public void Stop()
        {
            ctsCancel.Cancel();

            var count = 300;

            while (ReadCount() > 0 && count >= 0)
            {
                // SpinUntil returns as soon as the count is zero, so the outer loop usually ends
                // early.
                System.Threading.SpinWait.SpinUntil(() => ReadCount() == 0, 2000);
                count--;
            }
        }

        /// <summary>
        /// Get task when scheduler thread call 
        /// </summary>
        /// <param name="queue"></param>
        /// <returns>The started task, or null if no task was started.</returns>
        private Task PreUpdateProcess(ConcurrentQueue<IRPSTask> queue)
        {
            Task tempTask = null;
            IRPSTask rpsTask = null;
            // Raised before the dequeue, so TaskWork and Stop see this dispatch even before the
            // job is registered.
            IncreaseCount();
            if (queue.TryDequeue(out rpsTask))
            {
                _logger.Debug("Check if other tasks are using panel " + rpsTask.TaskInfo.PanelGUID);
                if (!RunningTasksOnSameDevice(rpsTask))
                {
                    _inProcessQueue.TryAdd(rpsTask.TaskInfo.TaskID, rpsTask);  // Need add in process queue here. Before next update call. 
                    tempTask = Task.Run(async () =>
                    {
                        try
                        {
                            _logger.Trace("in PreUpdateProcess just before TryUpdateAsync(). TaskID: " + rpsTask.TaskInfo.TaskID);
                            await TryUpdateAsync(rpsTask);
                        }
                        catch (Exception ex)
                        {
                            // Catches anything that escapes TryUpdateAsync, such as a failure
                            // while storing the failed job, and posts it as an Error status so the
                            // job does not stay in its last status.
                            UpdateStatus(new TaskStatusInfo(rpsTask.TaskInfo.TaskID, ErrorCode.UnknowError, ex.Message, rpsTask.TaskInfo.PanelGUID, rpsTask.TaskInfo.PanelName, rpsTask.TaskInfo.Operator, ActionType.Error, rpsTask.TaskInfo.Type));
                            return;
                        }
                        finally
                        {
                            DecreaseCount();
                        }
                    }, ctsCancel.Token);
                }
                else
                {
                    _logger.Debug("Can not run " + rpsTask.TaskInfo.TaskID + " on panel " + rpsTask.TaskInfo.PanelName + ":" + rpsTask.TaskInfo.PanelGUID + " because the panel is already in use. Wait 15 seconds and put back on queue ");
                    SpinWait.SpinUntil(() => RunningTasksOnSameDevice(rpsTask) == false, 15000);
                    lock (lockTasks)
                    {
                        (rpsTask.TaskInfo.Priority == PriorityType.High ? hTaskQueue : taskQueue).Enqueue(rpsTask);
                    }
                    DecreaseCount();
                }
            }
            else
            {
                DecreaseCount();
            }

            return tempTask;
        }

        // Checks other tasks to see if another task is currently runnung on the same device
        private bool RunningTasksOnSameDevice(IRPSTask rpsTask)
        {
            bool ret = false;
            foreach (var kvp in _inProcessQueue)
            {
                _logger.Trace("Tasks in queue - task:" + kvp.Value.TaskInfo.TaskID + " panel:" + kvp.Value.TaskInfo.PanelGUID + " " );
                if (kvp.Value.TaskInfo.PanelGUID == rpsTask.TaskInfo.PanelGUID && kvp.Value.TaskInfo.TaskID != rpsTask.TaskInfo.TaskID)
                {
                    ret = true;
                    _logger.Trace("Found one! task " + kvp.Value.TaskInfo.TaskID + " is running against " + rpsTask.TaskInfo.PanelGUID);
                    break;
                }
            }

            if(ret == false)
            {
                _logger.Debug("No other tasks are using panel " + rpsTask.TaskInfo.PanelGUID);
            }

            return ret;
        }

        /// <summary>
        /// Update task status every 100 Ms.
        /// "Queueing"        :  Task is waiting for start.
        /// "Error"           :  Task aborted and waiting to retry.
        /// "WaittingNetwork" :  Task is waiting for network available.
        /// "Updating "       :  Task is updating, no additional information coming out.
        /// "UpdateCompleted" :  Task completed.
        /// "TaskCancelled"   :  Task has been cancelled.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private async Task UpdateWorkAsync(object obj)
        {
            CancellationToken token = (CancellationToken)obj;
            try
            {
                while (!token.IsCancellationRequested)
                {
                    try
                    {
                        if (statusQueue.Count() > 0)
                        {
                            if (statusQueue.TryDequeue(out var info))
                            {
                                if (info.Action == ActionType.TaskCanceled || info.Action == ActionType.Completed)
                                {
                                    _statusManager.Value.Remove(info.TaskID);
                                }
                                else if (ServiceConfig.AutoCleanCache && info.Action == ActionType.UpdateCompleted && info.Type == TaskType.Normal)
                                {
                                    _statusManager.Value.Remove(info.TaskID);
                                }
                                else
                                {
                                    await _statusManager.Value.UpdateAsync(info);
                                }
                                await _service.NotificationAsync(info);
                            }
                        }
                        // Waits up to 100 ms but wakes early when a record arrives, so the loop
                        // does not spin without pause while the queue is empty.
                        SpinWait.SpinUntil(() => statusQueue.Count() > 0, 100);

                    }
                    catch (AggregateException ex)
                    {
                        // An AggregateException keeps the loop running, as does any other
                        // exception caught below.
                        foreach (var inner in ex.Flatten().InnerExceptions)
                        {
                            ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, inner);
                            _logger.Error(inner, error.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, ex);
                        _logger.Error(ex, error.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, ex);
                _logger.Error(ex, error.Message);
            }
        }

        /// <summary>
        /// Scheduler getting tasks from queue and execute them.
        /// </summary>
        /// <param name="obj"></param>
        private void TaskWork(object obj)
        {
            CancellationToken token = (CancellationToken)obj;
            try
            {
                // clean-up
                var lastCheck = DateTime.Now;
                
                int tasksWorking = 0;
                while (!token.IsCancellationRequested)
                {
                    isRunning = true;
                    try
                    {
                        var temp = ReadCount();

                        if (tasksWorking != temp)
                        {
                            tasksWorking = temp;
                            _logger.Debug("Working tasks count:{0}", temp);
                        }
                        if (temp < maxTasks)
                        {
                            // Leaves through OperationCanceledException, which the outer catch
                            // logs as a stop on request and not as an error.
                            token.ThrowIfCancellationRequested();
                            if (hTaskQueue.Count() > 0)
                            {
                                _logger.Debug("In TaskWork() just before PreUpdateproces(high)");
                                // The returned Task is not kept. Completion is tracked only
                                // through procCount.
                                PreUpdateProcess(hTaskQueue);
                            }
                            else if (taskQueue.Count() > 0)
                            {
                                _logger.Debug("In TaskWork() just before PreUpdateproces(normal)");
                                PreUpdateProcess(taskQueue);
                            }
                        }
                        else
                        {
                            _logger?.Debug("Trying to add task. At max task capacity {Max}.", maxTasks);
                            // Wakes as soon as a running job lowers the count, or after 100 ms.
                            System.Threading.SpinWait.SpinUntil(() => ReadCount() < maxTasks, 100);
                        }

                    }
                    catch (Exception ex)
                    {
                        ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, $"Task Manager Core:" + ex.Message, ex.StackTrace);
                        _logger.Error(ex, error.Message);
                    }

                    // Wait up to 200 ms while both queues are empty
                    System.Threading.SpinWait.SpinUntil(() => hTaskQueue.Count() > 0 || taskQueue.Count() > 0, 200);

                    // Drops idle panel caches and forces a full collection at most every 30
                    // minutes, and only while both queues are empty and no job runs.
                    if (((DateTime.Now - lastCheck).TotalMinutes > 30) && (hTaskQueue.Count() == 0) && (taskQueue.Count() == 0) && (ReadCount() == 0))
                    {
                        // Blocks this loop until the panel caches are cleared, so no job is
                        // dispatched while that runs.
                        ReleaseMemoryAsync().Wait();
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        lastCheck = DateTime.Now;
                    }
                    

                    token.ThrowIfCancellationRequested();
                }
            }
            catch (OperationCanceledException ex)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.InformationMsg, ErrorCode.TaskCanceled, $"Scheduler stopped by user" + ex.Message, ex.StackTrace);
                _logger.Info(error.Message);
            }
            catch (Exception e)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.UnknowError, $"Task Manager Core:" + e.Message, e.StackTrace);
                _logger.Error(e, error.Message);
            }
            finally
            {
                isRunning = false;
            }
        }
        /// <summary>
        /// Removes panels not updated for more than 10 minutes and not syncing from the instance,
        /// DTO and panel managers, running all removals at once. Awaiting Task.WhenAll throws the
        /// first failed removal itself, so such a failure usually reaches the general handler.
        /// </summary>
        private async Task ReleaseMemoryAsync()
        {
            try
            {
                // Remove old Panel Instances
                var result = await PanelInstanceManager.GetInstance().QueryAllAsync();

                List<Task<bool>> tempList = new List<Task<bool>>();
                foreach (var p in result)
                {

                    if ((DateTime.Now - p.LastUpdate).TotalMinutes > 10 && !p.IsSyncing)
                    {
                        tempList.Add(PanelInstanceManager.GetInstance().RemoveAsync(p.PanelGUID));
                        tempList.Add(PanelDtoManager.GetInstance().RemoveAsync(p.PanelGUID));
                        tempList.Add(PanelManager.GetInstance().RemoveAsync(p.PanelGUID));
                    }
                }
                await Task.WhenAll(tempList.ToArray());
                tempList.Clear();

            }
            catch (AggregateException ex)
            {
                foreach (var inner in ex.Flatten().InnerExceptions)
                {
                    ErrorEventArgs error = new ErrorEventArgs(MsgTypes.WarnningMsg, ErrorCode.UnknowError, inner);
                    _logger.Warn(inner, error.Message);
                }
            }
            catch (Exception ex)
            {
                ErrorEventArgs error = new ErrorEventArgs(MsgTypes.WarnningMsg, ErrorCode.UnknowError, ex);
                _logger.Error(ex, error.Message);
            }
        }

        /// <summary>
        /// Create Task Manager
        /// </summary>
        private void TaskProcess()
        {
            ctsCancel = new CancellationTokenSource();

            Task.Factory.StartNew(() =>
            {
                _logger.Debug("Starting a new task");
                TaskWork(ctsCancel.Token);
            }, ctsCancel.Token);

            Task.Factory.StartNew(async () =>
            {
                _logger.Debug("Starting thread to update tasks.");
                await UpdateWorkAsync(ctsCancel.Token);
            }, ctsCancel.Token);
        }

        /// <summary>
        /// Timer handler for Pooling jobs. It runs on a timer thread once the cleanup delay has
        /// passed.
        /// </summary>
        private void CleanupTaskCallback(object sender, System.Timers.ElapsedEventArgs e, IRPSTask task)
        {
            RemoveTask(task);
        }

        /// <summary>
        /// Does nothing unless AutoCleanCache is set; in that case it removes the status entry and
        /// then closes the job. Close runs even when the removal throws.
        /// </summary>
        private void RemoveTask(IRPSTask task)
        {
            if (ServiceConfig.AutoCleanCache)
            {
                try
                {
                    _statusManager.Value.Remove(task.TaskInfo.TaskID);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    task.Close();
                }
            }
        }
        #endregion

        #region IDisposable Support
        ~TaskManager()
        {
            Dispose(false);
        }
        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            // Only the first call does any work. The finalizer path sets the flag and releases
            // nothing.
            if (!disposed)
            {
                if (disposing)
                {
                    // Disposes only jobs still waiting in a queue; jobs that are running or stored
                    // as failed are not touched here.
                    IRPSTask tempTask;
                    while (hTaskQueue.TryDequeue(out tempTask))
                    {
                        tempTask.Dispose();
                    }

                    while (taskQueue.TryDequeue(out tempTask))
                    {
                        tempTask.Dispose();
                    }

                    // Reading Value creates these singletons if they were never used before they
                    // are disposed.
                    _statusManager.Value.Dispose();
                    _failedTaskManager.Value.Dispose();
                }

                disposed = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
