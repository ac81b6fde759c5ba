/*
 * Bindable holder for one IP segment: APN, operator name, display name and segment value, each
 * raising a change notification only when the value differs. The cellular view model fills its
 * list of these through the mapper, resolves the selected one by Name (which must be unique for
 * Single to succeed), and passes its Segment to radio activation.
 */
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public class IpSegmentViewModel : ViewModelBase
    {
        private string _apn;
        private string _operatorName;
        private string _name;
        private string _segment;

        public string Apn
        {
            get { return _apn; }
            set
            {
                if (_apn == value) return;
                _apn = value;
                RaisePropertyChanged("Apn");
            }
        }

        public string OperatorName
        {
            get { return _operatorName; }
            set
            {
                if (_operatorName == value) return;
                _operatorName = value;
                RaisePropertyChanged("OperatorName");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value) return;
                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public string Segment
        {
            get { return _segment; }
            set
            {
                if (_segment == value) return;
                _segment = value;
                RaisePropertyChanged("Segment");
            }
        }
    }
}
