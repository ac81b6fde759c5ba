namespace RPSDatabase.EF
{
    public partial class RSCDealerinfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string WebSite { get; set; }
        public string ContactName { get; set; }
        public byte[] LogoByteArray { get; set; }
    }
}
