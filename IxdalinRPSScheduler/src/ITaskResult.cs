/*
 * Describes a task outcome: a success flag plus untyped informational messages.
 */
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Scheduler
{
    public interface ITaskResult
    {
        bool Success { get; set; }
        object InfoMessages { get; set; }
    }
}
