namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages
{
    public partial class CloudPageView
    {
        public CloudPageView()
        {
            HeadingText = "Cloud";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
