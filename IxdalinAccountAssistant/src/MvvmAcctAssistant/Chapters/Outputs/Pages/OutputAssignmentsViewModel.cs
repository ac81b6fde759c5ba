/*
 * Holds the display state of the area-wide outputs page: four option collections and the selected
 * output for the burglary, fire, gas and reset-sensors functions. OutputsChapterViewModel writes
 * the four selections during hydration and whenever an output name changes. This class only stores
 * the values and raises change notifications. It never blocks the wizard, because CanGoNextPage
 * always returns true and ignores writes.
 */
using GalaSoft.MvvmLight;
using ServiceStack.Logging;
using System.Collections.ObjectModel;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Outputs.Pages
{
    public class OutputAssignmentsViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        /// <summary>
        /// Only the page texts are set here; the collections and selections stay null until
        /// something assigns them.
        /// </summary>
        public OutputAssignmentsViewModel()
        {
            PageTagLine = "";
            PageInstructionsText = "Area Wide Outputs can be configured within Panel View. .";
        }

        #region Properties

        /// <summary>
        /// Option lists for each function. The setters compare references, so only assigning a
        /// different collection raises a notification; item changes inside an ObservableCollection
        /// are reported by the collection itself.
        /// </summary>
        public ObservableCollection<OutputInfoViewModelDetail> BurglaryAlarmOutput
        {
            get { return _burglaryAlarmOutput; }
            set
            {
                if (_burglaryAlarmOutput == value)
                {
                    return;
                }

                _burglaryAlarmOutput = value;
                RaisePropertyChanged(() => BurglaryAlarmOutput);
            }
        }

        public ObservableCollection<OutputInfoViewModelDetail> FireAlarmOutput
        {
            get { return _fireAlarmOutput; }
            set
            {
                if (_fireAlarmOutput == value)
                {
                    return;
                }

                _fireAlarmOutput = value;
                RaisePropertyChanged(() => FireAlarmOutput);
            }
        }

        public ObservableCollection<OutputInfoViewModelDetail> GasAlarmOutput
        {
            get { return _gasAlarmOutput; }
            set
            {
                if (_gasAlarmOutput == value)
                {
                    return;
                }

                _gasAlarmOutput = value;
                RaisePropertyChanged(() => GasAlarmOutput);
            }
        }

        public ObservableCollection<OutputInfoViewModelDetail> ResetSensorsOutput
        {
            get { return _resetSensorsOutput; }
            set
            {
                if (_resetSensorsOutput == value)
                {
                    return;
                }

                _resetSensorsOutput = value;
                RaisePropertyChanged(() => ResetSensorsOutput);
            }
        }

        /// <summary>
        /// The selection setters also compare references. When nothing matches, the chapter builds
        /// a new "Disabled" object on every refresh, so a notification is raised even though the
        /// shown name stays the same.
        /// </summary>
        public OutputInfoViewModelDetail SelectedBurglaryAlarmOutput
        {
            get { return _selectedBurglaryAlarmOutput; }
            set
            {
                if (_selectedBurglaryAlarmOutput == value)
                {
                    return;
                }

                _selectedBurglaryAlarmOutput = value;
                RaisePropertyChanged(() => SelectedBurglaryAlarmOutput);
            }
        }

        public OutputInfoViewModelDetail SelectedFireAlarmOutput
        {
            get { return _selectedFireAlarmOutput; }
            set
            {
                if (_selectedFireAlarmOutput == value)
                {
                    return;
                }

                _selectedFireAlarmOutput = value;
                RaisePropertyChanged(() => SelectedFireAlarmOutput);
            }
        }

        public OutputInfoViewModelDetail SelectedGasAlarmOutput
        {
            get { return _selectedGasAlarmOutput; }
            set
            {
                if (_selectedGasAlarmOutput == value)
                {
                    return;
                }

                _selectedGasAlarmOutput = value;
                RaisePropertyChanged(() => SelectedGasAlarmOutput);
            }
        }

        public OutputInfoViewModelDetail SelectedResetSensorsOutput
        {
            get { return _selectedResetSensorsOutput; }
            set
            {
                if (_selectedResetSensorsOutput == value)
                {
                    return;
                }

                _selectedResetSensorsOutput = value;
                RaisePropertyChanged(() => SelectedResetSensorsOutput);
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Logger for this class; no code in this class writes to it.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private ObservableCollection<OutputInfoViewModelDetail> _burglaryAlarmOutput;
        private ObservableCollection<OutputInfoViewModelDetail> _fireAlarmOutput;
        private ObservableCollection<OutputInfoViewModelDetail> _gasAlarmOutput;
        private ObservableCollection<OutputInfoViewModelDetail> _resetSensorsOutput;
        private OutputInfoViewModelDetail _selectedBurglaryAlarmOutput;
        private OutputInfoViewModelDetail _selectedFireAlarmOutput;
        private OutputInfoViewModelDetail _selectedGasAlarmOutput;
        private OutputInfoViewModelDetail _selectedResetSensorsOutput;
        #endregion

        #region IPageViewModel Members

        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }
        #endregion

        #region IWizardNav Members

        /// <summary>
        /// Always true, and the setter does nothing, so this page never blocks moving to the next
        /// page.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set {  }
        }

        #endregion
    }
}
