/*
 * An IP reporting destination that holds its host, port and receiver supervision settings and
 * validates its host address. Changing HostAddress or Port broadcasts a recalculate message
 * through the default MVVM Light messenger. Choosing a supervision time copies that preset's
 * timing values, and each validation query broadcasts whether the page may move on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.AccountAssistant.Shared.Utils;
using Ixdalin.PanelConfig.Interfaces.Model;
using GalaSoft.MvvmLight.Messaging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class EthernetDevice : Device, IDevice, IDataErrorInfo
    {
        /// <summary>
        /// Names of the columns that currently fail validation; HasErrors is true while any name
        /// remains.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();
        private string _hostAddress;
        private int _port;
        private int _receiverSupervisionTimeId;

        public int AckWaitSeconds { get; set; }
        public ObservableCollection<ReceiverSupervisionTime> AvailableReceiverSupervisionTimes { get; set; }

        public string HostAddress
        {
            get { return _hostAddress; }
            set
            {
                _hostAddress = value;
                SetDescription();
            }
        }

        public int PollRateSeconds { get; set; }

        public int Port
        {
            get { return _port; }
            set
            {
                _port = value;
                SetDescription();
            }
        }

        /// <summary>
        /// Only a changed id has any effect. With no preset list, only the id is stored. Otherwise
        /// the id must match exactly one preset, or Single throws, and that preset's
        /// AckWaitSeconds, PollRateSeconds and RetryCount overwrite the current values.
        /// </summary>
        public int ReceiverSupervisionTimeId
        {
            get { return _receiverSupervisionTimeId; }
            set
            {
                if (_receiverSupervisionTimeId == value) {return;}
                _receiverSupervisionTimeId = value;
                if (AvailableReceiverSupervisionTimes == null) { return; }
                SelectedReceiverSupervisionTime = AvailableReceiverSupervisionTimes.Single(x => x.Id == _receiverSupervisionTimeId);
                AckWaitSeconds = SelectedReceiverSupervisionTime.AckWaitSeconds;
                PollRateSeconds = SelectedReceiverSupervisionTime.PollRateSeconds;
                RetryCount = SelectedReceiverSupervisionTime.RetryCount;
            }
        }
        public ReportingFormatItem ReportingFormatItem { get; set; }
        public ReceiverNumberItem ReceiverNumberItem { get; set; }
        public int RetryCount { get; set; }
        public ReceiverSupervisionTime SelectedReceiverSupervisionTime { get; set; }

        /// <summary>
        /// Sent on every HostAddress or Port assignment, even an unchanged one. It carries the
        /// current destination number, host and port.
        /// </summary>
        private void SetDescription()
        {
            Messenger.Default.Send(new RecalculateIpDestinationDevicesMessage(DestinationNumber, HostAddress, Port));
        }

        /// <summary>
        /// IDataErrorInfo consumers call this once per column. Each call first clears that column's
        /// stored error, and only HostAddress is checked, so every other column passes. Error keeps
        /// only the last column's result, while the message uses all stored errors. For example,
        /// after HostAddress fails, a query for Port sets Error to null but still sends false.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                string result = null;
                _columnErrors.Remove(columnName);
                if (columnName == "HostAddress")
                {
                    if (HostAddress.IsValidHostAddress() == false)
                    {
                        result = "Host address can only have alphanumeric characters, '.' and '-'";
                        _columnErrors.Add(columnName);
                    }
                }
                Error = result;

                Messenger.Default.Send(new CanGoNextPageMessage(!HasErrors, this));
                return result;
            }
        }

        public string Error { get; private set; }

        public bool HasErrors => _columnErrors.Any();
    }
}
