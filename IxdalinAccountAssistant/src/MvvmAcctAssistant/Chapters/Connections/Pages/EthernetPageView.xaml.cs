namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages
{
    public partial class EthernetPageView
    {
        public EthernetPageView()
        {
            HeadingText = "Ethernet";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
