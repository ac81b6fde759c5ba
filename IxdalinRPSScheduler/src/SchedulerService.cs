using Ixdalin.RPS.Scheduler.Utilities;
using Ixdalin.RPS.ServicesDef;
using Ixdalin.RPS.ServicesDef.Models;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// The task scheduler of the API service: queues panel jobs in its TaskManager, answers task
    /// status queries and posts every status change to the subscribed callback URLs.
    /// </summary>
    public class SchedulerService : BaseRPSService
    {
        private static SchedulerService instance;
        private static readonly object lockInstance = new object();

        private readonly ILogger _logger = LogManager.GetCurrentClassLogger();
        private readonly TaskManager _taskManager;
        private readonly RPSEventHandler _eventHandler = new RPSEventHandler();
        /// <summary>
        /// Guards the monitors and the event handler's observer list.
        /// </summary>
        private readonly object lockMonitors = new object();
        private readonly List<EventMonitor> _monitors = new List<EventMonitor>();

        private SchedulerService()
        {
            _taskManager = new TaskManager(this, _logger);
        }

        public static SchedulerService GetInstance()
        {
            lock (lockInstance)
            {
                if (instance == null)
                {
                    instance = new SchedulerService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Number of jobs that run at the same time.
        /// </summary>
        public void SetTaskLimit(int maximum)
        {
            _taskManager.SetTaskMaximum(maximum);
        }

        /// <summary>
        /// Subscribes the stored callback URLs and starts the scheduler.
        /// </summary>
        public override void Start(string[] args)
        {
            foreach (var info in UtilityHelper.GetInstance().GetAllSubscribe())
            {
                try
                {
                    Subscribe(new Subscriber { Subscribe = SubscribeType.Subscribe, Property = info });
                }
                catch (Exception ex)
                {
                    // A stored subscription that can't be used is logged; the scheduler still starts.
                    _logger.Error(ex, new ErrorEventArgs(MsgTypes.ErrorMsg, ErrorCode.SystemException, ex).Message);
                }
            }
            _taskManager.Start();
        }

        /// <summary>
        /// Stops the scheduler after the running jobs finish.
        /// </summary>
        public override void Stop()
        {
            _taskManager.Stop();
        }

        public Task<ValidResult> AddTaskAsync(RPSTaskModel task)
        {
            return _taskManager.AddAsync(task);
        }

        public List<TaskStatusInfo> GetTasksStatus()
        {
            return StatusManager.GetInstance().QueryAll();
        }

        public TaskStatusInfo GetTaskStatus(string taskID)
        {
            var status = StatusManager.GetInstance().Query(taskID);
            if (status == null)
            {
                throw new RPSApiException("Task not found: " + taskID, ErrorCode.TaskNotFound);
            }
            return status;
        }

        public void UpdateTask(string taskID, TaskAction action)
        {
            switch (action)
            {
                case TaskAction.CANCEL:
                    _taskManager.Cancel(taskID);
                    break;
                case TaskAction.RETRY:
                    _taskManager.Retry(taskID);
                    break;
                case TaskAction.COMPLETED:
                    _taskManager.Completed(taskID);
                    break;
                default:
                    throw new RPSApiException("Unknown task action " + action, ErrorCode.NotSupported);
            }
        }

        /// <summary>
        /// Starts posting task status changes to the subscriber's URL.
        /// </summary>
        public void Subscribe(Subscriber subscriber)
        {
            var monitor = new EventMonitor(subscriber);
            lock (lockMonitors)
            {
                monitor.Subscribe(_eventHandler);
                _monitors.Add(monitor);
            }
        }

        /// <summary>
        /// Stops posting to the subscriber's URL.
        /// </summary>
        public void Unsubscribe(Subscriber subscriber)
        {
            lock (lockMonitors)
            {
                foreach (var monitor in _monitors.Where(m => m.subscriber.Property.URL == subscriber.Property.URL).ToList())
                {
                    monitor.Unsubscribe();
                    _monitors.Remove(monitor);
                }
            }
        }

        /// <summary>
        /// Hands a status change to every subscriber.
        /// </summary>
        public Task NotificationAsync(TaskStatusInfo info)
        {
            lock (lockMonitors)
            {
                _eventHandler.EventStatus(info);
            }
            return Task.CompletedTask;
        }
    }
}
