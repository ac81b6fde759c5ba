namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages
{
    public partial class CellularPageView
    {
        public CellularPageView()
        {
            HeadingText = "Cellular";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
