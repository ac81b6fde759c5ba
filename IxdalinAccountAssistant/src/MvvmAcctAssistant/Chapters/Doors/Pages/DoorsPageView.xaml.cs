namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors.Pages
{
    public partial class DoorsPageView
    {
        public DoorsPageView()
        {
            HeadingText = "Doors";
            SubHeadingText = "";
            InitializeComponent();
        }
    }
}
