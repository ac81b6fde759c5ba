using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages
{
    public class TimeZonePageViewModel : ViewModelBase, IPageViewModel, IWizardNav
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private string _currentTimeAtLocation;
        private readonly DataPanelInfoViewModel _vm;

        private readonly ITimeZoneDataProvider _timeZoneDataProvider;

        #region Constructors

        public TimeZonePageViewModel(DataPanelInfoViewModel vm, ITimeZoneDataProvider timeZoneDataProvider)
        {
            _vm = vm;
            _timeZoneDataProvider = timeZoneDataProvider;
            PageTagLine = "";
            PageInstructionsText =
                "Select the time zone for the control panel’s installation location. Proper panel time zone " +
                "configuration ensures accurate, remote, time setting actions in the future.";
            // Each TimeZoneChangedMessage replaces the selected time zone, so the most recent
            // message always wins, whoever sent it.
            Messenger.Default.Register<TimeZoneChangedMessage>(this,
               message => { _selectedTimeZoneData = message.TimeZoneData; });


            var timer = new DispatcherTimer(DispatcherPriority.Background);
            timer.Interval = TimeSpan.FromSeconds(1);
            timer.IsEnabled = true;
        }

        #endregion Constructors

        #region Fields

        private TimeZoneData _selectedTimeZoneData;
        private ObservableCollection<TimeZoneData> _timeZonesDataCollection;


        #endregion Fields

        #region Properties

        /// <summary>
        /// Choosing a time zone never blocks navigation. Writes to this property are discarded.
        /// </summary>
        public bool CanGoNextPage
        {
            get { return true; }
            set { }
        }

        public string CurrentTimeAtLocation
        {
            get { return _currentTimeAtLocation; }
            set
            {
                // Skips PropertyChanged when the text is unchanged.
                if (_currentTimeAtLocation == value)
                {
                    return;
                }

                _currentTimeAtLocation = value;
                RaisePropertyChanged("CurrentTimeAtLocation");
            }
        }
                
        //Time Zone Data list to list, display, and select from for Panel Entry
        public ObservableCollection<TimeZoneData> TimeZonesDataCollection
        {
            get { return _timeZonesDataCollection; }
            set
            {
                // The comparison is by reference. Assigning the same collection instance raises
                // nothing, even if its contents have changed.
                if (_timeZonesDataCollection == value)
                {
                    return;
                }

                _timeZonesDataCollection = value;
                RaisePropertyChanged("TimeZonesDataCollection");
            }
        }

        #endregion Properties
        
        public string PageTagLine { get; set; }

        public string PageInstructionsText { get; set; }
    }
}
