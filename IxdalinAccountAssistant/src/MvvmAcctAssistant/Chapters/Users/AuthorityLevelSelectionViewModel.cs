using System.Collections.Generic;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using Ixdalin.PanelConfig.Interfaces.Model;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users
{
    /// <summary>
    /// The authority level dialog's state: the levels a user may get and the one picked.
    /// </summary>
    public class AuthorityLevelSelectionViewModel : ViewModelBase
    {
        private int _selectedAuthorityLevelNumber;

        public AuthorityLevelSelectionViewModel(string title, IEnumerable<AuthorityLevel> authorityLevels, int selectedAuthorityLevelNumber)
        {
            Title = title;
            AuthorityLevels = new ObservableCollection<AuthorityLevel>(authorityLevels ?? new AuthorityLevel[0]);
            _selectedAuthorityLevelNumber = selectedAuthorityLevelNumber;
        }

        public string Title { get; }

        public ObservableCollection<AuthorityLevel> AuthorityLevels { get; }

        public int SelectedAuthorityLevelNumber
        {
            get { return _selectedAuthorityLevelNumber; }
            set { Set(ref _selectedAuthorityLevelNumber, value); }
        }
    }
}
