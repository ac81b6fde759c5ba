/*
 * Hosts the save chapter of the wizard and drives the final save. A click on save and finish flags
 * the view model. SaveAndFinish then validates every chapter listed by the bootstrapper, commits
 * through the view model only when none fail, and turns each kind of failure into a dialog. Only a
 * successful commit sends a Saved completion message, while validation failures send a
 * FailedAudits one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using Ixdalin.PanelConfig.Validation;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review
{
    /// <summary>
    /// Interaction logic for ReviewChapterView.xaml
    /// </summary>
    public partial class ReviewChapterView : ChapterViewBase
	{
		private readonly ReviewChapterViewModel _vm;
		/// <summary>
		/// Counts views constructed in the process; each view keeps its own ordinal in
		/// _instanceNumber, which goes with every completion message it sends.
		/// </summary>
		private static int _instanceCount;
		private readonly int _instanceNumber;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewChapterView"/> class.
		/// </summary>
		public ReviewChapterView(ReviewChapterViewModel vm)
		{
			ViewModel = vm;
			_vm = vm;
			DataContext = ViewModel;
			MenuName = "Save";

			InitializeComponent();

			// The first view gets 1, the second 2, and so on.
			_instanceNumber = _instanceCount = _instanceCount + 1;
		}

		public override void ResetToChapterStartPage()
		{
			// Returns the wizard control to its review page.
			IxdalinWizardControl.SelectedWizardPage = ReviewWizardPage;
		}

		public void HandleSaveAndFinish(object sender, RoutedEventArgs e)
		{
			Log.Info("HandleSaveAndFinish in Review Chapter");
			_vm.FinishClicked = true;
			if (SaveAndFinish())
			{
				Messenger.Default.Send(new WizardCompleteMessage(WizardDispositions.Saved, GetType(), _instanceNumber));
			}
		}

		/// <summary>
		/// Returns true only after a commit; known repository and validation failures are shown to
		/// the user and yield false, and anything else is logged and rethrown.
		/// </summary>
		public bool SaveAndFinish()
		{
			try
			{
				var reasons = new List<ValidationResultDto>();
				foreach (var chapter in AssistantBootstrapper.Chapters)
				{
					var result = chapter.ViewModel.ValidateChapter();

					if (!result.IsValid)
					{
						Log.Info(string.Format("Can not close {0}", chapter.ViewModel));
						reasons.Add(result);
					}
				}

				// The validation failure is thrown here so the catch below builds the message and
				// sends FailedAudits.
				if (reasons.Any())
				{
					throw new AggregateValidationException("Validation Errors")
					{
						ValidationResultDtos = reasons
					};
				}

				_vm.SaveConfiguration();
				return true;
			}
			catch (RepositoryException repositoryException)
			{
				if (repositoryException.Reason == RepositoryFailureReasons.NameConflict)
				{
					MessageBox.Show("A configuration with this name already exists. Please choose another name", "Duplicate Panel Name");
				}
				else if (repositoryException.Reason == RepositoryFailureReasons.UsersConflict)
				{
					// For a users conflict, ReasonDetails is cast to a list of duplicate details;
					// any other type would throw out of this catch.
					var details = (List<DuplicateUserPasscodeDetail>)repositoryException.ReasonDetails;
					var listOfMessages = _vm.DuplicateUserExceptionDetailToFriendlyName(details);
					var commaSeparatedString = string.Join(Environment.NewLine, listOfMessages);
					MessageBox.Show("Conflict(s) have been found saving users from this configuration. Please correct and try to save again." +
									"\n\n" + commaSeparatedString, "Error Saving Configuration", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
				}
				else if (repositoryException.Reason == RepositoryFailureReasons.RfidConflict)
				{
					MessageBox.Show("Duplicate RFID(s) exist. Please correct and try to save again", "Duplicate RFIDs");
				}
				else
				{
					MessageBox.Show(repositoryException.Reason.ToString(), "Save Error");
				}
			}
			catch (AggregateValidationException aggregateValidationException)
			{
				var message = new StringBuilder();
				message.AppendLine("Unable to save because of the following errors:");

				foreach (var validationResultDto in aggregateValidationException.ValidationResultDtos)
				{
					// One line per failing chapter, with its errors joined by semicolons.
					message.AppendLine(string.Join("; ", validationResultDto.Errors.Select(x => x.ErrorMessage)));
				}

				Messenger.Default.Send(new WizardCompleteMessage(WizardDispositions.FailedAudits, GetType(), _instanceNumber));
				MessageBox.Show(message.ToString(), "Validation Failure", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
			}
			catch (Exception)
			{
				Log.Info("Exception on SaveConfiguration");
				throw;
			}
			return false;
		}
	}
}
