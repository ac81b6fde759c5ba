using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    /// <summary>
    /// Interaction logic for OutputsIntroPageView.xaml
    /// </summary>
    public partial class OutputsIntroPageView
    {
        public OutputsIntroPageView()
        {
            HeadingText = "Overview";
            SubHeadingText = "";

            InitializeComponent();
        }
    }
}
