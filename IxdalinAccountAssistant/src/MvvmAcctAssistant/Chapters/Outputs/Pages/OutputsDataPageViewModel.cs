/*
 * Backs the output-name editing page: it holds the page's instruction text and a list of output
 * details, and it tracks whether the wizard may move past the page. CanGoNextPage follows
 * CanGoNextPageMessage messages sent by OutputsChapterViewModel, which sends one each time a name
 * field is validated.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared;
using Ixdalin.AccountAssistant.Shared.Messages;
using ServiceStack.Logging;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    public class OutputsDataPageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        /// <summary>
        /// Output list for the page, assigned from outside; the constructor leaves it null.
        /// </summary>
        private List<OutputInfoViewModelDetail> _outputInfoViewModelDetails;
        /// <summary>
        /// Starts false, so Next stays disabled until the chapter view model sends its first
        /// validation message.
        /// </summary>
        private bool _canGoNextPage;

        public OutputsDataPageViewModel()
        {
            PageTagLine = "";
            PageInstructionsText = "On this page, you can edit Output Text. Enter descriptive output text to help customers identify the outputs in their system. For example, \"Burglary Alarm Siren\" or \"Smoke Detector Reset\" may be appropriate.";

			// The filter on the sender's type ensures that only the Outputs chapter's name
			// validation decides this page's navigation, even if other senders publish the same
			// message type.
			Messenger.Default.Register<CanGoNextPageMessage>(this, message =>
			{
				if (message.Sender is OutputsChapterViewModel)
				{
					CanGoNextPage = message.CanGoToNextPage;
				}
			});
        }

        #region Properties

        public List<OutputInfoViewModelDetail> OutputInfoViewModelDetails
        {
            get { return _outputInfoViewModelDetails; }
            set
            {
                if (_outputInfoViewModelDetails == value)
                {
                    return;
                }

                _outputInfoViewModelDetails = value;
                RaisePropertyChanged(() => OutputInfoViewModelDetails);
            }
        }

		
		#endregion

        #region Fields
        #endregion

        #region IPageViewModel Members

        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }
        #endregion

        #region IWizardNav Members

	    /// <summary>
	    /// The setter raises a notification only when the value actually changes, so repeated
	    /// messages with the same result cause no updates.
	    /// </summary>
	    public bool CanGoNextPage
	    {
		    get { return _canGoNextPage; }
		    set
		    {
				if (_canGoNextPage == value)
				{
					return;
				}

			    _canGoNextPage = value;
			    RaisePropertyChanged(() => CanGoNextPage);
		    }
	    }

        #endregion
    }
}
