using System.Collections.Generic;
using Ixdalin.RPS.ServicesDef.Models;

namespace Ixdalin.RPS.Scheduler.Utilities
{
    /// <summary>
    /// Root of SubscriptionConfig.xml: the subscribed callback URLs.
    /// </summary>
    public class SubscirberList
    {
        public List<SubscriberInfo> list = new List<SubscriberInfo>();
    }
}
