namespace Ixdalin.RpsSystemData.Interfaces.Model
{
    public class WylessPortalInfo
    {
        public string ApiBaseUri { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int PartnerId { get; set; }
    }
}
