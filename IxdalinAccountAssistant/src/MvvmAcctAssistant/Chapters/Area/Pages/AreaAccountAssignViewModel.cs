/*
 * Page view model carrying fixed heading and instruction text about account numbers; it takes no
 * input of its own.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public class AreaAccountAssignViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public AreaAccountAssignViewModel()
        {
            PageTagLine = "Report your identity";
            PageInstructionsText = "Account numbers are additional identifiers for use with reporting. Each area can have a different account number, or several areas might share the same account number. The control panel uses the account number as a unique identifier for arming and other reporting tasks. Note, this is required for all panels reporting to a central monitoring station";

        }
        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }
        /// <summary>
        /// A plain auto-property: it stays false until some caller assigns it, and setting it
        /// raises no change notification.
        /// </summary>
        public bool CanGoNextPage { get; set; }

        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }
}
