using Ixdalin.RPS.BLL;
using Ixdalin.RPS.DAL;
using Ixdalin.RPS.Scheduler.BLL;
using Ixdalin.RPS.Scheduler.DAL;
using Newtonsoft.Json;
using NLog;

using RPSCloud = RPSDatabase.BLL.MainBLL;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// This class declares no members, so it has no behavior of its own.
    /// </summary>
    public class ClientInfoHelper
    {
    }
}
