using GalaSoft.MvvmLight;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Connections.Pages
{
    /// <summary>
    /// One checkable choice on a page, such as a reporting hardware option.
    /// </summary>
    public class ItemEntry : ObservableObject
    {
        private bool _isChecked;
        private string _name;

        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(ref _isChecked, value); }
        }

        public string Name
        {
            get { return _name; }
            set { Set(ref _name, value); }
        }
    }
}
