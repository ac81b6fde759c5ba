namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Doors
{
    public partial class DoorsChapterView
    {
        public DoorsChapterView(DoorsChapterViewModel vm)
        {
            MenuName = "Doors";
            ViewModel = vm;
            DataContext = ViewModel;
            InitializeComponent();
        }

        public override void ResetToChapterStartPage()
        {
            IxdalinWizardControl.SelectedWizardPage = DoorsWizardPage;
        }
    }
}
