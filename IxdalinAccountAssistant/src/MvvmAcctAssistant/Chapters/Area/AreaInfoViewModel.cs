/*
 * Holds area 1's editable settings for binding and validates two of them through IDataErrorInfo.
 * Each validation pass updates a set of failing column names kept per instance. It then broadcasts
 * a CanGoNextPageMessage saying whether that set is empty, which the identity page uses to enable
 * Next. Validation runs when WPF queries the indexer for a bound column. It runs again for Name
 * and AccountNumber whenever an AccountPageChanged message arrives. The chapter view model's
 * mapping copies values in and out of these properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Validation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Area
{
    public class AreaInfoViewModel : ViewModelBase, IDataErrorInfo
    {
        private readonly IPanelTextValidator _panelTextValidator;

        /// <summary>
        /// Every construction takes the next value of the static counter, so the first instance
        /// gets 1; the validator constructor chains here too.
        /// </summary>
        public AreaInfoViewModel()
        {
            InstanceNumber = ++_instanceCount;
        }

        /// <summary>
        /// Only this constructor sets the text validator that the Name check calls, and only
        /// instances built here react to page changes.
        /// </summary>
        public AreaInfoViewModel(IPanelTextValidator panelTextValidator) : this()
        {
            _panelTextValidator = panelTextValidator;

            // Re-checking both fields on each page change refreshes the error set and re-sends the
            // Next-page message, even when no bound field was queried.
            Messenger.Default.Register<AccountPageChanged>(this, message =>
            {
                CheckColumnErrors("Name");
                CheckColumnErrors("AccountNumber");
            });
        }
        public int InstanceNumber { get; private set; }

        private static int _instanceCount = 0;

        private string _accountNumber;



        private int _alarmBellOutputNumber;

        private int _fireBellOutputNumber;

        private int _gasBellOutputNumber;

        private string _name;

        private int _number;

        private int _resetSensorsOutputNumber;



        public string AccountNumber
        {
            get { return _accountNumber; }
            set
            {
                // The equality guard suppresses change notifications when a value is set to what
                // it already holds, as in each notifying property below.
                if (_accountNumber == value)
                    return;
                _accountNumber = value;
                RaisePropertyChanged(() => AccountNumber);



            }
        }


        public int AlarmBellOutputNumber
        {
            get { return _alarmBellOutputNumber; }
            set
            {
                if (_alarmBellOutputNumber == value)
                    return;
                _alarmBellOutputNumber = value;
                RaisePropertyChanged(() => AlarmBellOutputNumber);
            }
        }
        
        private int _exitDelaySeconds;

        public int ExitDelaySeconds
        {
            get { return _exitDelaySeconds; }
            set
            {
                if (_exitDelaySeconds == value)
                    return;
                _exitDelaySeconds = value;
                RaisePropertyChanged(() => ExitDelaySeconds);
            }
        }

        public int FireBellOutputNumber
        {
            get { return _fireBellOutputNumber; }
            set
            {
                if (_fireBellOutputNumber == value)
                    return;
                _fireBellOutputNumber = value;
                RaisePropertyChanged(() => FireBellOutputNumber);
            }
        }

        public int GasBellOutputNumber
        {
            get { return _gasBellOutputNumber; }
            set
            {
                if (_gasBellOutputNumber == value)
                    return;
                _gasBellOutputNumber = value;
                RaisePropertyChanged(() => GasBellOutputNumber);
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                    return;
                _name = value;
                RaisePropertyChanged(() => Name);

            }
        }

        public int Number
        {
            get { return _number; }
            set
            {
                if (_number == value)
                    return;
                _number = value;
                RaisePropertyChanged(() => Number);
            }
        }

        public int ResetSensorsOutputNumber
        {
            get { return _resetSensorsOutputNumber; }
            set
            {
                if (_resetSensorsOutputNumber == value)
                    return;
                _resetSensorsOutputNumber = value;
                RaisePropertyChanged(() => ResetSensorsOutputNumber);
            }
        }


        /// <summary>
        /// These output numbers are auto-properties without change notification, so a binding reads
        /// them but does not see later assignments from code.
        /// </summary>
        public int AreaArmedOutputNumber { get; set; }

        public int AreaFaultOutputNumber { get; set; }

        public int AreaOffOutputNumber { get; set; }

        public int DuressOutputNumber { get; set; }

        public int FailToClosePartOnArmedOutputNumber { get; set; }

        public int ForceArmedOutputNumber { get; set; }

        public int PartOnFaultOutputNumber { get; set; }

        public int SilentAlarmOutputNumber { get; set; }

        public int WatchModeOutputNumber { get; set; }

        #region IDataErrorInfo

        public string this[string columnName]
        {
            get
            {
                return CheckColumnErrors(columnName);
            }
        }

        /// <summary>
        /// Removing the column first means a field that now passes drops out of the error set,
        /// while a failing field is added back. Columns other than AccountNumber and Name fall
        /// through the switch with no error, yet still clear Error and send the message.
        /// </summary>
        private string CheckColumnErrors(string columnName)
        {
            string error = null;
            _columnErrors.Remove(columnName);

            switch (columnName)
            {
                case "AccountNumber":
                    {
                        // The check is on length alone: "1234" (4 characters) and any 10-character
                        // value pass, while "12345" fails.
                        if (AccountNumber.Length != 4 && AccountNumber.Length != 10)
                        {
                            // 4 is approx 18013.20-2
                            error = "Account Number is required and must be 4 or 10 characters, 0-9, B-F.";
                            _columnErrors.Add(columnName);
                        }
                    }
                    break;

                case "Name":
                    {
                        var validateArea = _panelTextValidator.Validate(Name ?? string.Empty);
                        Log.InfoFormat("Validate area name '{0}': {1}", Name, validateArea);

                        // Either condition fails the name: more than 32 characters (33 fails), or
                        // text the panel validator rejects. A null name counts as empty.
                        if (((Name ?? string.Empty).Length > 32) || (!validateArea.IsValid))
                        {
                            error = "Must be 32 or less printable ascii characters (hex 20 - 7E).";
                            _columnErrors.Add(columnName);
                        }
                    }
                    break;
            }

            // Error keeps only the result of the latest column checked, not a summary of all
            // failing columns.
            Error = error;

            // tell the page and PageNavigateCommand if we can go next
            Messenger.Default.Send(new CanGoNextPageMessage(HasErrors == false, this));

            return error;
        }

        public string Error { get; private set; }

        public bool HasErrors
        {
            get
            {
                return _columnErrors.Any();
            }
        }

        /// <summary>
        /// Shared by every check on this instance; HasErrors is true while it holds any name.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
    }
}
