/*
 * Page view model for the Ethernet/Cellular destination page of the reporting wizard. It supplies
 * instruction text and a CanGoNextPage flag. The flag's setter is driven by CanGoNextPageMessage
 * broadcasts from EthernetDevice senders on the default messenger, while the getter answers true
 * whatever was stored.
 */
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.Shared.Messages;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages

{
    public class EthernetRoutingPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        private bool _canGoNextPage;

        public EthernetRoutingPageViewModel()
        {
            PageInstructionsText = "Since you’ve selected Ethernet and/or Cellular, report destinations for these types of communicators are " +
                                   "configured here.\n\nClick on the destination number in the list to configure reporting to a central station receiver.";

            // Only messages whose sender is an EthernetDevice are taken; messages from other
            // senders, such as point editors, are ignored here.
            Messenger.Default.Register<CanGoNextPageMessage>(this, (message) =>
            {
                if (message.Sender is EthernetDevice)
                {
                    CanGoNextPage = message.CanGoToNextPage;
                }
            });
        }

        public bool CanGoNextPage
        {
            get
            {
                // Readers always get true; the stored field only decides whether a change
                // notification is raised.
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

        #region IPageViewModel Members

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }

        #endregion
    }
}
