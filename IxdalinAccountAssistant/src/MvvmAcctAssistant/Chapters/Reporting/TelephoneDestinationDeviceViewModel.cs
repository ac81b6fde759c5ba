/*
 * An empty view model that adds nothing to ViewModelBase.
 */
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class TelephoneDestinationDeviceViewModel : ViewModelBase
    {
        public TelephoneDestinationDeviceViewModel() {}
    }
}
