/*
 * Entity for a named web service endpoint with a URL, an optional port and a default URL. Operator
 * credentials for it sit in an OperatorWSCredentials set, which the constructor creates empty so
 * entries can be added right away.
 */
using System;
using System.Collections.Generic;

namespace RPSDatabase.EF
{
    public partial class WebServices
    {
        public WebServices()
        {
            this.OperatorWSCredentials = new HashSet<OperatorWSCredentials>();
        }
    
        public int ID { get; set; }
        public string Name { get; set; }
        public string URL { get; set; }
        public Nullable<int> Port { get; set; }
        public string DefaultURL { get; set; }
    
        public virtual ICollection<OperatorWSCredentials> OperatorWSCredentials { get; set; }
    }
}
