/*
 * Declares an empty helper class with no members.
 */
using Newtonsoft.Json;
using NLog;


namespace Ixdalin.RPS.Scheduler.Utilities
{
    public class ClientInfoHelper
    {
    }
}
