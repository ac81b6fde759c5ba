using System.Collections.Generic;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// Represents a wrapper service for the scheduler service.
    /// </summary>
    public class SchedulerWrapperService : ISchedulerWrapperService
    {
        /// <summary>
        /// Get the singleton instance of the <see cref="SchedulerService"/> class.
        /// </summary>
        /// <returns>The singleton instance of the <see cref="SchedulerService"/> class.</returns>
        public SchedulerService GetInstance()
        {
            // Returns the shared scheduler rather than a new one, so every caller of this wrapper
            // works on the same job queue.
            return SchedulerService.GetInstance();
        }

        /// <summary>
        /// Get the status information of all tasks.
        /// </summary>
        /// <returns>A list of <see cref="TaskStatusInfo"/> objects representing the task status.</returns>
        public List<TaskStatusInfo> GetTasksStatus()
        {
            // Reads status from the shared scheduler each time, so the list reflects the jobs
            // queued at the moment of the call.
            return SchedulerService.GetInstance().GetTasksStatus();
        }
    }
}
