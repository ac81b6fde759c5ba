using System;

namespace RPSDatabase.EF
{
    public partial class OperatorProxyCredentials
    {
        public string OperatorGUID { get; set; }
        public Nullable<bool> UseDefault { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
    }
}
