using System;

namespace Ixdalin.RpsSystemData.Interfaces.Model
{
    public class VpnInfo
    {
        public Guid Id { get; set; }
        public string ConnectionName { get; set; }
        public string VpnName { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
