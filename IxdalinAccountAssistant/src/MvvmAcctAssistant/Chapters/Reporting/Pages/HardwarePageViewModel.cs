/*
 * View model for the reporting chapter's hardware selection page, where the user picks the
 * communicators the panel reports through. It holds two checkable entries, Ethernet/Cellular and
 * Plug-in Phone. ReportingChapterView reads them when Next is pressed to decide whether the
 * Ethernet and phone destination pages join the page chain ahead of route group setup. It also
 * offers a list of CommunicationHardwareOption items and the page's tag line and instructions.
 */
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
  
    public class HardwarePageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        private bool _canGoNextPage;
        private ItemEntry _reportingOptionEthernetCellular;
        private ItemEntry _reportingOptionPluginPhone;
        private ObservableCollection<CommunicationHardwareOption> _communicationHardwareOptionsList;

        public HardwarePageViewModel()
        {
            PageTagLine = "";
            PageInstructionsText = "Select the communication technologies the control panel uses to send reports to the central monitoring station.\n\nB Series panels have a single plug-in communicator slot. Please select only the technologies that will be used.";

            // Ethernet/Cellular starts checked and Plug-in Phone unchecked, so with the defaults
            // the chapter view links hardware selection, then Ethernet routing, then route group
            // setup, and skips the phone page.
            _reportingOptionEthernetCellular = new ItemEntry { IsChecked = true, Name = "Ethernet and/or Cellular" };
            _reportingOptionPluginPhone = new ItemEntry { IsChecked = false, Name ="Plug-in Phone" };
        }
        #region properties

        /// <summary>
        /// Replacing the entry raises a change notification; toggling IsChecked on the existing
        /// entry does not go through this setter.
        /// </summary>
        public ItemEntry ReportingOptionEthernetCellular
        {
            get { return _reportingOptionEthernetCellular; }
            set
            {
                if (_reportingOptionEthernetCellular == value) return;
                _reportingOptionEthernetCellular = value;
                 RaisePropertyChanged(nameof(ReportingOptionEthernetCellular));
            }
        }

        public ItemEntry ReportingOptionPluginPhone
        {
            get { return _reportingOptionPluginPhone; }
            set
            {
                if (_reportingOptionPluginPhone == value) return;
                _reportingOptionPluginPhone = value;
                 RaisePropertyChanged(nameof(ReportingOptionPluginPhone));
            }
        }

        /// <summary>
        /// The constructor does not set this list, so it stays null until assigned.
        /// </summary>
        public ObservableCollection<CommunicationHardwareOption> CommunicationHardwareOptionsList
        {
            get { return _communicationHardwareOptionsList; }
            set
            {
                if (_communicationHardwareOptionsList == value) return;
                _communicationHardwareOptionsList = value;
                 RaisePropertyChanged(nameof(CommunicationHardwareOptionsList));
            }
        }

        public bool CanGoNextPage
        {
            get
            {
                // Reads always return true regardless of the stored field.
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

        #endregion

        #region IPageViewModel Members

        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }

        #endregion

    }

}
