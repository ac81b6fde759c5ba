/*
 * Drives the users chapter. It loads the user collection from the user collection builder into two
 * collections of row view models, one edited through the grid and one kept as a baseline, and it
 * offers the two wizard pages. IsChapterDirty compares the two through AutoMapper as UserInfoDto
 * lists. ValidateChapter compares the edited rows with the builder's current data and writes them
 * back only when they differ and pass the builder's validation. Row selection is tied to row
 * validation, and a command opens a dialog for choosing a user's authority level.
 */
namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Threading;

    using global::AutoMapper;

    using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages;
    using Ixdalin.PanelConfig.Builders;
    using Ixdalin.PanelConfig.Dtos;
    using Ixdalin.PanelConfig.Interfaces.Enumeration;

    using GalaSoft.MvvmLight.Command;

    using ServiceStack.Logging;

    public class UsersChapterViewModel : ChapterViewModelBase
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly IMapper _mapper;
        private readonly IPanelInfoBuilder _panelInfoBuilder;
        private readonly IUserCollectionBuilder _userCollectionBuilder;
        private ObservableCollection<KeypadLanguages> _availableLanguagesCollection;
        private ObservableCollection<UserInfoViewModelDetail> _dataViewModel;
        /// <summary>
        /// Only HydrateFromModel writes to this, from the same source as the grid rows, so it
        /// serves as the reference that IsChapterDirty compares against.
        /// </summary>
        private ObservableCollection<UserInfoViewModelDetail> _baselineDataViewModel;
        private UserInfoViewModelDetail _selectedUserInfoViewModelDetail;
        private UsersIntroPageViewModel _usersIntroPgVm;
        private UsersManagerPageViewModel _usersManagerPgVm;

        public UsersChapterViewModel(
            IUserCollectionBuilder userCollectionBuilder,
            IMapper mapper,
            UsersManagerPageViewModel usersPage,
            UsersIntroPageViewModel introPage,
            IPanelInfoBuilder panelInfoBuilder)
        {
            _dataViewModel = new ObservableCollection<UserInfoViewModelDetail>();
            _baselineDataViewModel = new ObservableCollection<UserInfoViewModelDetail>();
            _userCollectionBuilder = userCollectionBuilder;
            _mapper = mapper;
            _panelInfoBuilder = panelInfoBuilder;

            // Read from panel info once, when the chapter is built.
            CanViewUserPasswords = _panelInfoBuilder.Get().OperatorCanViewUserPasscodes;



            // Replaces the collection created above through the property setter; the hydration
            // below maps the loaded users into this instance.
            DataViewModel = new ObservableCollection<UserInfoViewModelDetail>();
            this.ShowAuthorityLevelDetailsCommand = new RelayCommand(ShowAuthorityLevelDetails);

            // The intro page is added to PageViewModels first, then the manager page.
            this.UsersIntroPgVm = introPage;
            this.PageViewModels.Add(this.UsersIntroPgVm);
            this.UsersManagerPgVm = usersPage;
            this.PageViewModels.Add(this.UsersManagerPgVm);

            // Hydration runs last because it reads both stored builders and selects the first row.
            HydrateFromModel();
        }

        private void ShowAuthorityLevelDetails()
        {
            // Reads the current selection, so a row must be selected; HydrateFromModel selects the
            // first row.
            var title = "Authority Level for " + this.SelectedUserInfoViewModelDetail.Name;
            this.AuthLevelPgVm = new AuthorityLevelSelectionViewModel(title,
                this.SelectedUserInfoViewModelDetail.AvailableAuthorityLevels,
                this.SelectedUserInfoViewModelDetail.AuthorityLevelNumber);


            var authorityLevelSelectionDialog = new AuthorityLevelSelectionDialog(this.AuthLevelPgVm)
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

           var result = authorityLevelSelectionDialog.ShowDialog();

            // ShowDialog returns a nullable bool. Only an explicit true applies the choice, so
            // closing or cancelling the dialog leaves the user's level unchanged.
            if (result == true)
            {
                this.SelectedUserInfoViewModelDetail.AuthorityLevelNumber = AuthLevelPgVm.SelectedAuthorityLevelNumber;
                // Single requires exactly one available level with the chosen number. Both the
                // number and the matching AuthorityLevel object are updated, so they stay in step.
                this.SelectedUserInfoViewModelDetail.AuthorityLevel = this.SelectedUserInfoViewModelDetail.AvailableAuthorityLevels.Single(x => x.Number == this.AuthLevelPgVm.SelectedAuthorityLevelNumber);
            }

        }

        public RelayCommand ShowAuthorityLevelDetailsCommand { get; set; }

        public bool CanViewUserPasswords { get; set; }

        public ObservableCollection<KeypadLanguages> AvailableLanguagesCollection
        {
            get { return _availableLanguagesCollection; }
            set
            {
                if (_availableLanguagesCollection == value)
                {
                    return;
                }

                _availableLanguagesCollection = value;
                RaisePropertyChanged("AvailableLanguagesCollection");
            }
        }

        public ObservableCollection<UserInfoViewModelDetail> DataViewModel
        {
            get { return _dataViewModel; }
            set
            {
                if (_dataViewModel == value)
                {
                    return;
                }

                _dataViewModel = value;
                RaisePropertyChanged("DataViewModel");
            }
        }

        public override bool IsChapterDirty()
        {
            var baselineUserInfoDtos =
                this._mapper.Map<System.Collections.Generic.List<UserInfoDto>>(this._baselineDataViewModel);
            var currentUserInfoDtos =
                this._mapper.Map<System.Collections.Generic.List<UserInfoDto>>(this._dataViewModel);
            // SequenceEqual compares item by item in order, so reordering the rows counts as a
            // change even if the same users remain.
            return !baselineUserInfoDtos.SequenceEqual(currentUserInfoDtos);
        }

        public UserInfoViewModelDetail SelectedUserInfoViewModelDetail
        {
            get { return _selectedUserInfoViewModelDetail; }
            set
            {
                if (_selectedUserInfoViewModelDetail == value)
                {
                    return;
                }

                var originalInfoViewModelDetail = _selectedUserInfoViewModelDetail;

                _selectedUserInfoViewModelDetail = value;
               

               // If the row being left still has validation errors, the new value is stored and
               // announced at once. A Send-priority dispatcher operation then restores the old row
               // and announces again, so the grid's selection snaps back to the failing row.
               if ((originalInfoViewModelDetail != null) && (originalInfoViewModelDetail.HasErrors))
                {
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                              (Action)(() =>
                              {
                                  System.Console.WriteLine("Dispatcher BeginInvoke Setting SelectedUserInfoViewModelDetail.");
                                  this._selectedUserInfoViewModelDetail = originalInfoViewModelDetail;
                                  this.RaisePropertyChanged("SelectedUserInfoViewModelDetail");
                              }), DispatcherPriority.Send);
                }
               this.RaisePropertyChanged("SelectedUserInfoViewModelDetail");
            }
        }

        public UsersIntroPageViewModel UsersIntroPgVm
        {
            get { return _usersIntroPgVm; }
            set { _usersIntroPgVm = value; }
        }

        public UsersManagerPageViewModel UsersManagerPgVm
        {
            get { return _usersManagerPgVm; }
            set { _usersManagerPgVm = value; }
        }

        public AuthorityLevelSelectionViewModel AuthLevelPgVm { get; set; }

        public override sealed void HydrateFromModel()
        {
            var userCollection = _userCollectionBuilder.Get();
            this._mapper.Map(userCollection, DataViewModel);
            this._mapper.Map(userCollection, _baselineDataViewModel);
            var languages = _panelInfoBuilder.Get().SystemLanguages;
            // Index 0 requires the mapped user collection to hold at least one row. When no row
            // was selected before, the setter's error check is skipped.
            AvailableLanguagesCollection = new ObservableCollection<KeypadLanguages>(languages); SelectedUserInfoViewModelDetail = DataViewModel[0];
        }

        public override ValidationResultDto ValidateChapter()
        {
            var currentUserInfoDtos =
                this._mapper.Map<System.Collections.Generic.IReadOnlyCollection<UserInfoDto>>(this._dataViewModel);

            // Dirtiness here is measured against the builder's current data rather than the
            // baseline, so data that has already been written back counts as clean. An unchanged
            // chapter returns an empty ValidationResultDto without validating.
            var isDirty = !currentUserInfoDtos.SequenceEqual(_userCollectionBuilder.Get());
            Log.Info(string.Format("User Chapter IsDirty:{0}", isDirty));
            if (!isDirty)
            {
                return new ValidationResultDto();
            }

            // An invalid result is returned before anything is stored, so the builder only
            // receives data that passed its own validation.
            var result = _userCollectionBuilder.Validate(currentUserInfoDtos);
            if (!result.IsValid)
            {
                return result;
            }

            this.SetChapterData();
            return result;
        }


        private void SetChapterData()
        {
            // Maps the rows again instead of reusing the list built in ValidateChapter.
            var currentUserInfoDtos =
              this._mapper.Map<System.Collections.Generic.IReadOnlyCollection<UserInfoDto>>(this._dataViewModel);

            Log.Info("Set User Chapter Data:");

            _userCollectionBuilder.Set(currentUserInfoDtos);
            
        }
    }
}
