/*
 * Holds the Ethernet connection settings (enabled flag, host address, port and timeout) and
 * validates host and port through IDataErrorInfo. The indexer records which columns currently fail
 * in _columnErrors. The CanGoNextPageMessage it sends therefore reflects every failing column, not
 * only the one just queried. Real changes to host or port are broadcast as
 * EthernetAddressChangedMessage on the default Messenger.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.AccountAssistant.Shared.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public class EthernetConnectionInfoViewModel : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Each indexer call removes its column and adds it back only if it still fails. For
        /// example, if Port fails and HostAddress then validates cleanly, error is null but
        /// HasErrors stays true, so the page cannot advance.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();
        private bool _isEnabled;
        private string _hostAddress;
        private int? _port;
        private int _timeoutSeconds;
        private static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                {
                    return;
                }
                _isEnabled = value;
                RaisePropertyChanged("IsEnabled");
            }
        }

        public string HostAddress
        {
            get { return _hostAddress; }
            set
            {
                if (_hostAddress == value)
                {
                    return;
                }
                _hostAddress = value;
                RaisePropertyChanged("HostAddress");
                // Sent only after an actual change, and after the property-change notification.
                Messenger.Default.Send(new EthernetAddressChangedMessage());
            }
        }

        public int? Port
        {
            get { return _port; }
            set
            {
                if (_port == value)
                {
                    return;
                }
                _port = value;
                RaisePropertyChanged("Port");
                Messenger.Default.Send(new EthernetAddressChangedMessage());
            }
        }

        public int TimeOutSeconds
        {
            get { return _timeoutSeconds; }
            set
            {
                if (_timeoutSeconds == value)
                {
                    return;
                }
                _timeoutSeconds = value;
                RaisePropertyChanged("TimeOutSeconds");
            }
        }

        public string this[string columnName]
        {
            get
            {
                string error = null;
                _columnErrors.Remove(columnName);

                switch (columnName)
                {
                    case "Port":
                        // A null port counts as invalid. The range 0–65535 is inclusive, so 70000
                        // or -1 fails.
                        if (!Port.HasValue || Port.Value < 0 || Port.Value > 65535)
                        {
                            error = "Port must be between 0 and 65535.";
                            _columnErrors.Add(columnName);
                        }
                        break;
                    case "HostAddress":
                        // Validity comes from the IsValidHostAddress string extension. Any failure
                        // gets the fixed message below.
                        if (!HostAddress.IsValidHostAddress())
                        {
                            error = "Host address can only have alphanumeric characters, '.' and '-'";
                            _columnErrors.Add(columnName);
                        }
                        break;
                }

                // Error holds only the result for the most recently queried column.
                Error = error;
                Messenger.Default.Send(new CanGoNextPageMessage(!HasErrors, this));
                return error;
            }
        }

        public string Error { get; private set; }

        public bool HasErrors
        {
            get { return _columnErrors.Any(); }
        }

        public EthernetConnectionInfoViewModel()
        {
        }

    }
}
