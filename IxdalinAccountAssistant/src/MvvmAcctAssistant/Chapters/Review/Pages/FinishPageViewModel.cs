/*
 * View model for the finish page, supplying fixed tagline and instruction text for the save step
 * and reporting forward navigation as always allowed.
 */
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review.Pages
{
	public class FinishPageViewModel : ViewModelBase, IWizardNav
	{
		public FinishPageViewModel()
		{
			PageTagLine = "That's all there is to it!";
			PageInstructionsText = "Now that you have set your desired control panel configurations, it is time to" +
								   " save them.  You can return to Account Assistant to update configurations or, for more detailed options," +
								   " use the RPS Panel View.\n\n" +
								   "Select a save action below.";
		}

		public string PageTagLine { get; set; }

		public string PageInstructionsText { get; set; }

		/// <summary>
		/// Always reports true; assignments are discarded.
		/// </summary>
		public bool CanGoNextPage { get { return true; } set { } }
	}
}
