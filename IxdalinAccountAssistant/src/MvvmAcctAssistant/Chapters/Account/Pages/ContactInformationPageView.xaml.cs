using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    /// <summary>
    /// Interaction logic for ContactInformationPageView.xaml
    /// </summary>
    public partial class ContactInformationPageView
    {
        #region Constructors

        /// <summary>
        /// Heading text is set before InitializeComponent so the header has it when the XAML
        /// builds.
        /// </summary>
        public ContactInformationPageView()
        {
            HeadingText = "Contact Information";
            SubHeadingText = "";

            InitializeComponent();
        }

        #endregion Constructors
    }
}
