using Ixdalin.RPS.Scheduler.RPSTasks;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Ixdalin.RPS.Scheduler
{
    /// <summary>
    /// <para>Class: FailedTaskManager</para>
    /// <para>Purpose: keep all the failed task in memory with task type as kay.</para>
    /// </summary>
    public class FailedTaskManager
    {
        /// <summary>
        /// failedList is a thread safe dictionary which cache failed task
        /// </summary>
        private ConcurrentDictionary<string, IRPSTask> failedList = new ConcurrentDictionary<string, IRPSTask>();

        /// <summary>
        /// singleton instance
        /// </summary>
        private static FailedTaskManager instance;

        /// <summary>
        /// Semaphore slim for faled list sync
        /// </summary>
        private static SemaphoreSlim _sem = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Singleton instance
        /// </summary>
        /// <returns></returns>
        public static FailedTaskManager GetInstance()
        {
            // The instance is created on the first call and returned unchanged after that.
            if (instance == null)
            {
                instance = new FailedTaskManager();
            }
            return instance;
        }

        /// <summary>
        /// UpdateTask is to update the task which is failed.
        /// </summary>
        /// <param name="task">The failed task</param>
        /// <returns>returns true is updated</returns>
        public bool UpdateTask(IRPSTask task)
        {
            IRPSTask t = null;
            bool result = false;


            //if the task is exist then update the task
            if (failedList.TryGetValue(task.TaskInfo.TaskID, out t))
            {
                // The task previously stored under this ID is disposed before it is replaced.
                t.Dispose();
                // TryUpdate succeeds only if the stored value is still t, and returns false if
                // another writer replaced it in between.
                result = failedList.TryUpdate(task.TaskInfo.TaskID, task, t);
            }
            else//ohterwise add into the task list
            {
                // On this path the result stays false unless an eviction happens, so true here
                // means a task was dropped.
                failedList.TryAdd(task.TaskInfo.TaskID, task);
                //try remove the earlist task if the count is large then maxium count
                if (failedList.Count() > 500)
                {
                    //remove earlist
                    var oldest = failedList.OrderBy(d => d.Value.TaskInfo.TimeStamp).ToList();
                    // The cap is 500, so adding the 501st task evicts the entry with the earliest
                    // TimeStamp, which can be the task just added.
                    result = failedList.TryRemove(oldest[0].Key, out t);
                    // The evicted task is disposed because the manager no longer holds it.
                    t.Dispose();
                }

            }

            return result;
        }

        /// <summary>
        /// Remove the failedtask from the faled list.
        /// </summary>
        /// <param name="task">The specified task</param>
        /// <returns>returns true if task removed</returns>
        public bool RemoveTask(IRPSTask task)
        {
            IRPSTask t = null;
            bool result = false;
            if(failedList.TryGetValue(task.TaskInfo.TaskID,out t))
            {
                // Both the stored task and the passed-in task are closed, and any exception from
                // Close is ignored.
                result = failedList.TryRemove(task.TaskInfo.TaskID, out t);
                try
                {
                    t.Close();
                    task.Close();
                }
                catch { }
            }
           

    

            return result;
        }

        /// <summary>
        /// Return all the task list
        /// </summary>
        /// <returns>List of IRPSTask</returns>
        public List<IRPSTask> QueryAll()
        {
            // Returns a copy, so later adds and removes do not change the returned list.
            return failedList.Values.ToList();
        }

        /// <summary>
        /// Query the specified task with taskID
        /// </summary>
        /// <param name="taskID">taskID specified</param>
        /// <returns>IRPSTask</returns>
        public IRPSTask Query(string taskID)
        {
            IRPSTask t = null;
            if (failedList.TryGetValue(taskID, out t))
            {
                return t;
            }
            // Returns null for an unknown ID.
            return null;
        }

        #region IDisposable Support
        private bool disposed = false;

        ~FailedTaskManager()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Clearing drops the references without disposing or closing the stored tasks.
                    failedList.Clear();
                };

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
