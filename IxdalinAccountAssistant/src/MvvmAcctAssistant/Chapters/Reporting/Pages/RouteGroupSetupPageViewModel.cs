/*
 * View model for the route group setup page, which the chapter view always links last and on which
 * it shows Finish. It provides the instruction text about up to four route groups and a
 * CanGoNextPage flag whose getter always reports true.
 */
using GalaSoft.MvvmLight;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting.Pages
{
    public class RouteGroupSetupPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        private bool _canGoNextPage;

        public RouteGroupSetupPageViewModel()
        {
            PageInstructionsText = "Select existing device/ destinations to establish up to four Reporting Route Groups, each with a Primary and one backup " +
                                   "destination for selected report types. Only one Route Group is required for central station reporting. Note: Report types shown with solid" +
                                   " boxes or the inability to remove a configured backup indicates customized reporting or additional backup " +
                                   "destinations exist and require RPS Panel View to edit.";

        }

        public bool CanGoNextPage
        {
            get
            {
                // The getter ignores _canGoNextPage; the setter only uses it to raise
                // PropertyChanged on an actual change.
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
