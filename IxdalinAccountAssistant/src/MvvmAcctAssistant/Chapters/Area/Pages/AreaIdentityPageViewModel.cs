/*
 * Page view model for naming area 1 and entering its account number; besides fixed texts, it
 * tracks whether Next is allowed. That flag follows CanGoNextPageMessage broadcasts from
 * AreaInfoViewModel validation. Those messages carry true only when none of its checked fields is
 * failing.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public class AreaIdentityPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public AreaIdentityPageViewModel()
        {
            PageTagLine = "Name that area";
            PageInstructionsText =
                "An area name is displayed at keypads and in the RSC app. Choose a name that makes it easy for users to identify the area. For single area installations, the area identifies the protected premises. Examples include  \"Jones Residence\" or \"Acme Hardware\".";

            AccountTagLine = "Identify your account";

            AccountInstructionsText =
                "The control panel includes the account number in the reports it sends to the central monitoring station. The central station uses the account number to identify the protected premises. You must enter an account number for Area 1 to enable central station reporting.";

            // Messages from any sender that is not an AreaInfoViewModel are ignored. The flag
            // starts false until the first matching message arrives.
            Messenger.Default.Register<CanGoNextPageMessage>(this, message =>
            {
                if (message.Sender is AreaInfoViewModel)
                    CanGoNextPage = message.CanGoToNextPage;
            });
        }

        public string AccountInstructionsText { get; set; }

        public string AccountTagLine { get; set; }

        private bool _isAreaNameRequiredInfoComplete;
        public bool IsAreaNameRequiredInfoComplete
        {
            get
            { return _isAreaNameRequiredInfoComplete; }
            private set
            {
                if (_isAreaNameRequiredInfoComplete == value)
                    return;
                _isAreaNameRequiredInfoComplete = value;
                RaisePropertyChanged(() => IsAreaNameRequiredInfoComplete);

            }
        }

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        private bool _canGoNextPage;
        /// <summary>
        /// Raises a change only on an actual change, so repeated identical messages during
        /// validation cause no extra notifications.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return _canGoNextPage; }
            set
            {
                if (_canGoNextPage == value)
                    return;
                _canGoNextPage = value;
                RaisePropertyChanged(() => CanGoNextPage);
            }
        }
    }
}
