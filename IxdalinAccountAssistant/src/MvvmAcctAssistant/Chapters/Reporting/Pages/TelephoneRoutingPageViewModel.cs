/*
 * View model for the Plug-in Phone destination page, which is linked only when that option is
 * checked on the hardware page. It supplies instruction text and a CanGoNextPage flag that always
 * reads true. Unlike the Ethernet page, it registers for no messages.
 */
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    public class TelephoneRoutingPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        private bool _canGoNextPage;

        public TelephoneRoutingPageViewModel()
        {
            PageInstructionsText = "Since you’ve selected Plug-in Phone, report destinations for this type of communicator is " +
                                   "configured here.\n\nClick on the destination number in the list to configure reporting to a central station receiver.";
        }

        public bool CanGoNextPage
        {
            get
            {
                // The stored field does not change what readers get; it only gates the change
                // notification.
                return true;
            }

            set
            {
                if (_canGoNextPage == value)
                {
                    return;
                }
                _canGoNextPage = value;
                RaisePropertyChanged(nameof(CanGoNextPage));
            }
        }

        private void IsPageReady(DataViewModelChange<DataPanelInfoViewModel> obj)
        {

                    CanGoNextPage = true;

        }

        #region IPageViewModel Members

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        #endregion
    }
}
