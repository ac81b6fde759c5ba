/*
 * Backs the exit-delay wizard page: holds a list of delay options and the selected entry, both
 * with change notification for binding. The chapter view model sets the selection while loading
 * area 1 and reads its DelayTime back when validating. The selection therefore must not be null at
 * that point.
 */
using System.Collections.ObjectModel;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Models;
using GalaSoft.MvvmLight;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area.Pages
{
    public class AreaDelayTimePageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        public AreaDelayTimePageViewModel()
        {
            PageTagLine = "Give users time to exit";
            PageInstructionsText = "Exit delay gives users enough time to exit after turning an area on. Select a delay time that is appropriate for the application and for the exit path users will take after arming an area.";
        }
 
        private ObservableCollection<ExitDelayInfo> _exitDelaysCollection;
        public ObservableCollection<ExitDelayInfo> ExitDelaysCollection
        {
            get { return _exitDelaysCollection; }
            set
            {
                if (_exitDelaysCollection == value)
                    return;
                _exitDelaysCollection = value;
                RaisePropertyChanged(() => ExitDelaysCollection);
            }
        }

        private ExitDelayInfo _selectExitDelayInfo;
        /// <summary>
        /// A change is raised only when the assigned value differs under ==, so re-assigning the
        /// same entry notifies nothing.
        /// </summary>
        public ExitDelayInfo SelectedExitDelayInfo
        {
            get { return _selectExitDelayInfo; }
            set
            {
                if (_selectExitDelayInfo == value)
                    return;
                _selectExitDelayInfo = value;
                RaisePropertyChanged(() => SelectedExitDelayInfo);
            }
        }

        public string PageTagLine { get; set; }
        public string PageInstructionsText { get; set; }
        /// <summary>
        /// Always true, and the setter discards assignments, so this page never blocks moving
        /// forward.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set {}
        }

        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
