/*
 * Holds a scheduled task's outcome as a success flag and an untyped message payload. The
 * parameterless constructor starts with failure and no messages.
 */
using System;

namespace Ixdalin.RPS.Scheduler
{
    public class TaskResult : ITaskResult
    {
        public bool Success { get; set; }
        public Object InfoMessages { get; set; }

        public TaskResult()
        {
            Success = false;
            InfoMessages = null;
        }

        public TaskResult(bool success, Object messages = null)
        {
            Success = success;
            InfoMessages = messages;
        }
    }
}
