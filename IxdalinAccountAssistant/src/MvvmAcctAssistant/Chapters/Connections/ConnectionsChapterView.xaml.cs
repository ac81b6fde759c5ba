namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public partial class ConnectionsChapterView
    {
        public ConnectionsChapterView(ConnectionsChapterViewModel vm)
        {
            MenuName = "Connections";
            ViewModel = vm;
            DataContext = ViewModel;
            InitializeComponent();
        }

        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = EthernetWizardPage;
        }
    }
}
