/*
 * Represents one user row in the users grid, with editable properties that notify bindings on
 * change, plus IDataErrorInfo validation for the Passcode and Name columns. Each time a binding
 * asks the indexer about a column, that column's entry in a set of failing columns is cleared and
 * checked again, and Error is set to the result. A CanGoNextPageMessage is then broadcast on the
 * default messenger, carrying this row and whether any column still fails. The users manager page
 * collects these messages to enable or disable Next, and the chapter view model reads HasErrors to
 * keep a failing row selected.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users
{
    public class UserInfoViewModelDetail : ViewModelBase, IDataErrorInfo
    {
        private Ixdalin.PanelConfig.Interfaces.Model.AuthorityLevel _authorityLevel;
        private int _authorityLevelNumber;
        private string _cardId;
        private string _name;
        private int _number;
        private string _passcode;
        private string _radionKeyfobRfid;
        private bool _remoteAccessibility;
        private int _systemLanguageIndex;
        private ObservableCollection<AuthorityLevel> _availableAuthorityLevelsCollection;
        private IEnumerable<AuthorityLevel> _availableAuthorityLevels;
        private readonly IPanelTextValidator _panelTextValidator;
        /// <summary>
        /// Names of the columns whose last validation failed. HasErrors is derived from this set,
        /// so a row stays in error until each failing column is validated again and passes.
        /// </summary>
        private readonly HashSet<string> _columnErrors = new HashSet<string>();

        /// <summary>
        /// Resolves the text validator from the bootstrapper's container; the other constructor
        /// takes it directly. Either way, it is used for the Name check.
        /// </summary>
        public UserInfoViewModelDetail()
        {
            _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
        }

        public UserInfoViewModelDetail(IPanelTextValidator panelTextValidator)
        {
            _panelTextValidator = panelTextValidator;
        }

        public AuthorityLevel AuthorityLevel
        {
            get { return _authorityLevel; }
            set
            {
                if (_authorityLevel == value)
                {
                    return;
                }

                _authorityLevel = value;
                RaisePropertyChanged("AuthorityLevel");
            }
        }

        public int AuthorityLevelNumber
        {
            get { return _authorityLevelNumber; }
            set
            {
                if (_authorityLevelNumber == value)
                {
                    return;
                }

                _authorityLevelNumber = value;
                
                RaisePropertyChanged("AuthorityLevelNumber");
            }
        }

        public string CardId
        {
            get { return _cardId; }
            set
            {
                if (_cardId == value)
                {
                    return;
                }

                _cardId = value;
                RaisePropertyChanged("CardId");
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name == value)
                {
                    return;
                }

                _name = value;
                RaisePropertyChanged("Name");
            }
        }

        public int Number
        {
            get { return _number; }
            set
            {
                if (_number == value)
                {
                    return;
                }

                _number = value;
                RaisePropertyChanged("Number");
            }
        }

        public string Passcode
        {
            get { return _passcode; }
            set
            {
                if (_passcode == value)
                {
                    return;
                }

                _passcode = value;
                RaisePropertyChanged("Passcode");
            }
        }

        public string RadionKeyfobRfid
        {
            get { return _radionKeyfobRfid; }
            set
            {
                if (_radionKeyfobRfid == value)
                {
                    return;
                }

                _radionKeyfobRfid = value;
                RaisePropertyChanged("RadionKeyfobRfid");
            }
        }

        public bool RemoteAccessibility
        {
            get { return _remoteAccessibility; }
            set
            {
                if (_remoteAccessibility == value)
                {
                    return;
                }

                _remoteAccessibility = value;
                RaisePropertyChanged("RemoteAccessibility");
            }
        }

        public int SystemLanguageIndex
        {
            get { return _systemLanguageIndex; }
            set
            {
                if (_systemLanguageIndex == value)
                {
                    return;
                }

                _systemLanguageIndex = value;
                RaisePropertyChanged("SystemLanguageIndex");
            }
        }

        public ObservableCollection<AuthorityLevel> AvailableAuthorityLevelsCollection
        {
            get { return _availableAuthorityLevelsCollection; }
            set
            {
                if (_availableAuthorityLevelsCollection == value)
                {
                    return;
                }

                _availableAuthorityLevelsCollection = value;
                RaisePropertyChanged("AvailableAuthorityLevelsCollection");
            }
        }

        /// <summary>
        /// Setting this also replaces AvailableAuthorityLevelsCollection with a new
        /// ObservableCollection copied from the sequence, so both properties list the same levels
        /// after each change; that property's notification fires before this one.
        /// </summary>
        public IEnumerable<AuthorityLevel> AvailableAuthorityLevels
        {
            get { return _availableAuthorityLevels; }
            set
            {
                if (_availableAuthorityLevels == value)
                {
                    return;
                }

                _availableAuthorityLevels = value;
                AvailableAuthorityLevelsCollection =  new ObservableCollection<AuthorityLevel>(value);
                RaisePropertyChanged("AvailableAuthorityLevels");
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Columns without a case pass through the switch with a null error, which clears
                // any earlier entry for them.
                string error = null;
                _columnErrors.Remove(columnName);
                switch (columnName)
                {
                    case "Passcode":
                        // A null or empty passcode is accepted; otherwise its length must be 3 to
                        // 6, so "12" and "1234567" fail while "123" passes. Only the length is
                        // checked here, not whether the characters are digits.
                        if (!string.IsNullOrEmpty(Passcode) && ((Passcode.Length < 3) || (Passcode.Length > 6)))
                        {
                            error = "Passcode must be 3 to 6 digits in length.";
                            _columnErrors.Add(columnName);
                        }

                        break;
                    case "Name":
                        // A null name is validated as empty text, and the result is logged before
                        // the length and validity checks use it.
                        var validationResult = _panelTextValidator.Validate(Name ?? string.Empty);
                        Log.Info(string.Format("Validate User name '{0}': {1}",
                            Name,
                            validationResult));
                        if (((Name ?? string.Empty).Length > 32) || (!validationResult.IsValid))
                        {
                            // The message depends on the validator's character-set reason. With no
                            // reason recorded, as for a name that is only too long, the extended
                            // range message is shown; otherwise the printable range message is
                            // shown.
                            error = (validationResult.CharacterSetReasons ==
                                     CharacterSetReasons.None)
                                ? "Must be 32 or less extended ascii characters(hex 20 - FF)."
                                : "Must be 32 or less printable ascii characters (hex 20 - 7E).";

                            _columnErrors.Add(columnName);
                        }

                        break;
                }

                // Error keeps only the result of the column checked most recently, while the
                // message reports the whole row through HasErrors. So a row with a bad Name still
                // reports errors while its Passcode is being validated.
                Error = error;
                Messenger.Default.Send(
                    new CanGoNextPageMessage(!HasErrors, this));

                return error;
            }
        }

        public string Error { get; private set; }

        /// <summary>
        /// True while the last validation of any column failed.
        /// </summary>
        public bool HasErrors
        {
            get { return _columnErrors.Any(); }
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
    }
}
