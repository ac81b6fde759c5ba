namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages
{
    public partial class PhonePageView
    {
        public PhonePageView()
        {
            HeadingText = "Phone";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
