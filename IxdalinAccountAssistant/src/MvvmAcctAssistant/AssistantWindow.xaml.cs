using System.ComponentModel;
using System.Reflection;
using System.Windows;
using Ixdalin.AccountAssistant.Model;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Review;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.AccountAssistant.Shared.Messages;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant
{
    /// <summary>
    /// Interaction logic for AssistantWindow.xaml
    /// </summary>
    /// 
    public partial class AssistantWindow : IMainWindow
    {

        private readonly AssistantWindowViewModel _vm;
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AssistantWindow(AssistantWindowViewModel vm)
        {
            _vm = vm;
            // The DataContext is set before InitializeComponent, so bindings find the view model
            // as soon as the XAML loads.
            DataContext = vm;
            InitializeComponent();

            //Register the assistant window to receive result of the wizard complete discposition
            Messenger.Default.Register<WizardCompleteMessage>(this, message =>
            {
                switch (message.WizardDisposition)
                {
                    case WizardDispositions.Saved:
                        Log.Info("Account assistant completed with save message received");
                        // Close raises OnClosing, which still prompts if any unsaved state
                        // remains.
                        Close();
                        break;

                    case WizardDispositions.FailedAudits:
                        Log.Info("Account assistant Failed audits message received");
                        // PanelDiag or the parent caller take care of the audits

                        break;
                    case WizardDispositions.Canceled:
                        Log.Info("Account assistant completed with cancelled message received");

                        break;
                }
            });
        }

        public AccountAssistantResult AccountAssistantResult => _vm.AccountAssistantResult;

        public void Cleanup()
        {
            Dispose();
        }
        public void Dispose()
        {
            Messenger.Default.Unregister<WizardCompleteMessage>(this);
            _vm.Cleanup();
            // Chapters is cleared before Close so that OnClosing returns early and does not
            // prompt.
            _vm.Chapters = null;
            Close();
        }

        private void AssistantWindow_OnClosing(object sender, CancelEventArgs e)
        {
            // A null Chapters list means the window was already disposed, so there is nothing to
            // check.
            if (_vm.Chapters == null)
            {
                // Stops problems for legacy ConfigurationTool. This can happen if the Wizard is left in the FinishView
                // and the Configuration Tool is closed via File/Exit
                return;
            }

            // The user is prompted if the current chapter is dirty, the data is unsaved, or the
            // configuration has never received an id.
            if (_vm.SelectedChapter.ViewModel.IsChapterDirty() || _vm.DataIsNotSaved() ||
                _vm.AccountAssistantResult.ConfigurationId == null)
            {
                // We have unsaved changes, so lets prompt the user.
                var result = MessageBox.Show(this, "You have unsaved changes. Save before exiting?", "Unsaved Data", MessageBoxButton.YesNoCancel, MessageBoxImage.Hand, MessageBoxResult.Cancel);
                switch (result)
                {
                    case MessageBoxResult.Yes: // Save
                        // When another chapter is selected, the review view model is refreshed
                        // from the model so the save uses current data.
                        if (_vm.SelectedChapter is ReviewChapterView == false)
                        {
                            // Guarantee ChapterViewModelBase has been initialized and up to date
                            ((ReviewChapterViewModel)_vm.ReviewChapterView.ViewModel).HydrateFromModel();
                        }

                        // The close is cancelled when SaveAndFinish reports failure, so the user
                        // stays in the wizard.
                        e.Cancel = !_vm.ReviewChapterView.SaveAndFinish();
                        break;

                    case MessageBoxResult.No: // User chose not to save anything
                        // Clearing the exit action and portal launch means nothing runs after a
                        // close without saving.
                        var reviewChapterViewModel = (ReviewChapterViewModel)_vm.ReviewChapterView.ViewModel;
                        reviewChapterViewModel.HydrateFromModel();
                        reviewChapterViewModel.SelectedExitAction = ExitActions.None;
                        reviewChapterViewModel.LaunchPortals = false;
                        break;

                    case MessageBoxResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
            else
            {
                // PanelDiag brings us here to show the help screen
                // But the user has already saved the changes. 
                var reviewChapterViewModel = (ReviewChapterViewModel)_vm.ReviewChapterView.ViewModel;
                // Exit actions survive only when the user clicked Finish.
                if (!reviewChapterViewModel.FinishClicked)
                {
                    reviewChapterViewModel.SelectedExitAction = ExitActions.None;
                    reviewChapterViewModel.LaunchPortals = false;
                }
            }
        }
    }
}
