/*
 * A destination entry with a number, a description and a selectable flag. Only the flag raises
 * change notification, and only when its value actually changes.
 */
using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting
{
    public class DestinationDeviceViewModel : ViewModelBase
    {
        private bool _isSelectable = true;
        public virtual int DestinationNumber { get; set; }
        public string Description { get; set; }

        public bool IsSelectable
        {
            get { return _isSelectable; }
            set
            {
                if (_isSelectable == value) {return;}
                _isSelectable = value;
                RaisePropertyChanged(() => IsSelectable);
            }
        }

        /// <summary>
        /// Formats the description followed by the number in parentheses, e.g. description "Main"
        /// and number 3 give "Main (3)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", Description, DestinationNumber);
        }
    }
}
