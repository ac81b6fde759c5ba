using System.Diagnostics;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared.Messages;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public class IdentityPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        bool _canGoNextPage;


        /// <summary>
        /// Constructs the object.
        /// </summary>
        public IdentityPageViewModel(DataPanelInfoViewModel vm)
        {
            // Only a CanGoNextPage message sent by a DataPanelInfoViewModel changes the flag. The
            // same message type from any other sender is ignored.
            Messenger.Default.Register<CanGoNextPageMessage>(this, message =>
            {
                if (message.Sender is DataPanelInfoViewModel)
                {
                    CanGoNextPage = message.CanGoToNextPage;
                    Debug.WriteLine("CanGoNextPage set to: " + message.CanGoToNextPage);
                }
            });

            PageTagLine = "";
            PageInstructionsText =
                "Enter a panel name and description to help you locate and identify this panel. Both the panel name and " +
                "description are visible in the list of saved panels. You can search and filter the list by panel name.\n" +
                "\n" +
                "The panel name and description are only available in RPS and can’t be seen by the end users.";
        }

        public bool CanGoNextPage
        {
            get
            {
                return _canGoNextPage;
            }
            set
            {
                // Returns early when the value is unchanged, so PropertyChanged is raised only on
                // a real change and the bound Next button is not re-evaluated for nothing.
                if (_canGoNextPage == value)
                {
                    return;
                }
                _canGoNextPage = value;
                RaisePropertyChanged("CanGoNextPage");
            }
        }
        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }

    }

}
