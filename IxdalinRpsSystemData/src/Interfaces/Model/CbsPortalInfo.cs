namespace Ixdalin.RpsSystemData.Interfaces.Model
{
    public class CbsPortalInfo
    {
        public string ApiBaseUri { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
