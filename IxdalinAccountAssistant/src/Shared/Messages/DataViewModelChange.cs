/*
 * Message carrying one view model of type T, constrained to ViewModelBase.
 */
namespace Ixdalin.AccountAssistant.Shared.Messages
{
    using GalaSoft.MvvmLight;

    public class DataViewModelChange<T> where T : ViewModelBase
    {
        public T DataViewModel { get; set; }
    }
}
