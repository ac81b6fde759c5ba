/*
 * Exposes the scheduler service instance and a status list for its tasks.
 */
using System.Collections.Generic;

namespace Ixdalin.RPS.Scheduler
{
    public interface ISchedulerWrapperService
    {
        SchedulerService GetInstance();

        List<Ixdalin.RPS.ServicesDef.Models.TaskStatusInfo> GetTasksStatus();
    }
}
