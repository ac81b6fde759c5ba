using System.Collections.Generic;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// Root of ConnectivityConfig.xml: the per-panel connectivity settings and the default priorities.
    /// </summary>
    public class ConnectivityList
    {
        public List<Connectivity> list = new List<Connectivity>();
        public ConnectionDefault priorities;
    }
}
