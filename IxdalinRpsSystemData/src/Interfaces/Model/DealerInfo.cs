namespace Ixdalin.RpsSystemData.Interfaces.Model
{
    public class DealerInfo
    {
        public string DealerName { get; set; }
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string Website { get; set; }
        public byte[] LogoBytes { get; set; }
    }
}
