using Ixdalin.RPS.ServicesDef.Models;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler.RPSTasks
{
    /// <summary>
    /// Receives each status change so a host can pass it on to its own clients.
    /// </summary>
    public delegate void StatusHandler(TaskStatusInfo t);

    public interface IRPSTask: IDisposable
    {
        /// <summary>
        /// These flags are settable through the interface, so the scheduler can change them from
        /// outside the task.
        /// </summary>
        bool isFinished { get; set; }
        bool isSucceed { get; set; }
        bool isCancelled { get; set; }
        bool isRetried { get; set; }

        /// <summary>
        /// Get the processed results
        /// </summary>
        string Result { get; }

        /// <summary>
        /// Get Taask initial data
        /// </summary>
        RPSTaskModel TaskInfo { get; }

        /// <summary>
        /// Event for status change to be used by external users. RPS Job service can notify SignalR client but libraray can't
        /// </summary>
        StatusHandler OnStatusUpdate { get; set; }

        /// <summary>
        /// Main entry for a task
        /// </summary>
        /// <param name="_inProcessQueue"></param>
        /// <returns></returns>
        Task<ITaskResult> StartAsync(ConcurrentDictionary<string, IRPSTask> _inProcessQueue);

        /// <summary>
        /// Ends the task's work separately from Dispose.
        /// </summary>
        void Close();

    }
}
