/*
 * View model for the save chapter. It wraps a ConfigurationBuilderApi, registers the finish page,
 * and decides whether portals should launch on exit from the onboarding flag and the cloud
 * identifiers found on the connection chapters. SaveConfiguration commits the builder and keeps
 * the returned id. DuplicateUserExceptionDetailToFriendlyName turns per-user conflict flags into
 * readable lines for the save dialog.
 */
using System.Collections.Generic;
using System.Reflection;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Model;
using Ixdalin.PanelConfig;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using GalaSoft.MvvmLight;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review
{
	public class ReviewChapterViewModel : ChapterViewModelBase
	{
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly ConfigurationBuilderApi _builderApi;
		private bool myProperty;
		private bool _showLaunchPortalsCheckbox;
		private bool _launchPortals;

		public ReviewChapterViewModel(ConfigurationBuilderApi builderApi, FinishPageViewModel finishPage)
		{
			_builderApi = builderApi;
			// Holds the builder's id until a commit replaces it with the id that Commit returns.
			ConfigurationId = _builderApi.ConfigurationId;

			FinishPgVm = finishPage;
			PageViewModels.Add(FinishPgVm);

			SelectedExitAction = ExitActions.None;
		}

		/// <summary>
		/// Has the user requested that Installer Portal or Dealership Portal be launched on exit
		/// </summary>
		public bool LaunchPortals
		{
			get { return _launchPortals; }
			set
			{
				if (_launchPortals == value)
					return;

				_launchPortals = value;
				RaisePropertyChanged("LaunchPortals");
			}
		}

		/// <summary>
		/// Show checkbox to Launch portals on exit
		/// </summary>
		public bool ShowLaunchPortalsCheckbox
		{
			get { return _showLaunchPortalsCheckbox; }
			set
			{
				if (_showLaunchPortalsCheckbox == value)
					return;

				_showLaunchPortalsCheckbox = value;
				RaisePropertyChanged("ShowLaunchPortalsCheckbox");
			}
		}

		public object ConfigurationId { get; private set; }

		public ExitActions SelectedExitAction { get; set; }

		public FinishPageViewModel FinishPgVm { get; set; }

		public override void HydrateFromModel()
		{
			// The checkbox shows only for onboarded dealers; for any other dealer, launching
			// portals is forced off.
			ShowLaunchPortalsCheckbox = AssistantBootstrapper.DealerIsOnboarded;

			// read selection from connections pages - set launch checkbox
			if (AssistantBootstrapper.DealerIsOnboarded)
			{
				// A cellular cloud id counts only on a non-legacy device, while an internet cloud
				// id counts on its own.
				LaunchPortals = ((CellularConnectionInfoViewModel.HasChapterCellularId && !CellularConnectionInfoViewModel.IsLegacyDevice) // Cellular radio has CloudID - installer portal
								|| CloudConnectionInfoViewModel.HasChapterCloudId);                                                          // Internet radio has CloudID - installer portal
			}
			else
			{
				LaunchPortals = false;
			}
		}

		public override ValidationResultDto ValidateChapter()
		{
			// Returns a new result with no fields set.
			return new ValidationResultDto { };
		}


		public void SaveConfiguration()
		{
			Log.Info("SaveConfiguration called");
			ConfigurationId = _builderApi.Commit();
		}

		/// <summary>
		/// The value of this boolean determines what is supposed to happen upon closing the form.
		/// </summary>
		public bool ActionOnExit
		{
			get { return myProperty; }
			set
			{
				if (myProperty == value)
					return;

				myProperty = value;
				this.RaisePropertyChanged("ActionOnExit");
			}
		}

		/// <summary>
		/// Set by the view when save and finish is clicked, before the save runs.
		/// </summary>
		public bool FinishClicked { get; set; }

		/// <summary>
		/// Builds one line per detail, in input order.
		/// </summary>
		public List<string> DuplicateUserExceptionDetailToFriendlyName(List<DuplicateUserPasscodeDetail> reasons)
		{
			var listOfMessages = new List<string>();
			foreach (var detail in reasons)
			{
				var sameConflicts = new List<string>();

				if (detail.PasscodeConflict)
				{
					sameConflicts.Add("Passcode");
				}

				if (detail.DuressPasscodeConflict)
				{
					sameConflicts.Add("Duress");
				}

				if (detail.AccessCardNumberConflict)
				{
					sameConflicts.Add("Access Card");
				}

				if (detail.RfIdConflict)
				{
					sameConflicts.Add("RFID");
				}

				string sameConflictsAsWord;
				// The suffix depends on how many flags were set.
				switch (sameConflicts.Count)
				{
					case 0:
						sameConflictsAsWord = "None";
						break;
					case 1:
						sameConflictsAsWord = "conflict";
						break;
					default:
						sameConflictsAsWord = "conflicts";
						break;
				}

				// Example: user 3 with passcode and RFID flags gives "User 3: Passcode, RFID
				// conflicts"; with no flags the join is empty, giving "User 3:  None" with two
				// spaces.
				var sameConflictsFriendlyName = string.Join(", ", sameConflicts) + " " + sameConflictsAsWord;

				var conflictWithPanelMessage = string.Format("User {0}: {1}", detail.UserIndex, sameConflictsFriendlyName);

				listOfMessages.Add(conflictWithPanelMessage);
			}
			return listOfMessages;
		}
	}
}
