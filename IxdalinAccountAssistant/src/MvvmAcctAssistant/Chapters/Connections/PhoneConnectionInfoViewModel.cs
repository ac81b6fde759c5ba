/*
 * Holds the phone number for a phone connection. It raises PropertyChanged only when the value
 * really changes and does no validation.
 */
using System.Reflection;
using GalaSoft.MvvmLight;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections
{
    public class PhoneConnectionInfoViewModel : ViewModelBase
    {
        private static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private string _phoneNumber;

        public PhoneConnectionInfoViewModel()
        {
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set
            {
                // Equal values, including two nulls, return early without raising a notification.
                if (_phoneNumber == value)
                {
                    return;
                }
                _phoneNumber = value;
                RaisePropertyChanged("PhoneNumber");
            }
        }
    }
}
