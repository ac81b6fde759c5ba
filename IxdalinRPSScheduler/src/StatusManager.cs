using Ixdalin.RPS.ServicesDef.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// <para>Class: StatusManager</para>
    /// <para>Purpose: keep the latest status of every task in memory with the task ID as key.</para>
    /// </summary>
    public class StatusManager : IDisposable
    {
        private ConcurrentDictionary<string, TaskStatusInfo> statusList = new ConcurrentDictionary<string, TaskStatusInfo>();

        private static StatusManager instance;
        private static readonly object lockInstance = new object();

        public static StatusManager GetInstance()
        {
            lock (lockInstance)
            {
                if (instance == null)
                {
                    instance = new StatusManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Stores the status as the latest one of its task.
        /// </summary>
        public Task UpdateAsync(TaskStatusInfo status)
        {
            statusList[status.TaskID] = status;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The latest status of the task, or null for an unknown ID.
        /// </summary>
        public TaskStatusInfo Query(string taskID)
        {
            TaskStatusInfo status = null;
            if (!string.IsNullOrEmpty(taskID))
            {
                statusList.TryGetValue(taskID, out status);
            }
            return status;
        }

        /// <summary>
        /// The latest status of every task, oldest first.
        /// </summary>
        public List<TaskStatusInfo> QueryAll()
        {
            return statusList.Values.OrderBy(s => s.TimeStamp).ToList();
        }

        public void Remove(string taskID)
        {
            statusList.TryRemove(taskID, out _);
        }

        public void Dispose()
        {
            statusList.Clear();
        }
    }
}
