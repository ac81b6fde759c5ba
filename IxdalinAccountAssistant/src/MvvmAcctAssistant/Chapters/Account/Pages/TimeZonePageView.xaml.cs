using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    /// <summary>
    /// Interaction logic for TimeZonePageView.xaml
    /// </summary>
    public partial class TimeZonePageView
    {
        #region Constructors

        public TimeZonePageView()
        {
            HeadingText = "Time Zone";
            SubHeadingText = "";

            InitializeComponent();
        }

        #endregion Constructors
    }
}
