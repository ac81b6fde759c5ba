using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account.Pages;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Interfaces;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Dtos;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using AutoMapper;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account
{
    public class AccountInfoChapterViewModel : ChapterViewModelBase            
    {
        #region Constructors

        public AccountInfoChapterViewModel(
            IPanelInfoBuilder panelInfoBuilder,
            IMapper mapper,
            DataPanelInfoViewModel dataPanelInfoViewModel,
            ContactInformationPageViewModel contactPage,
            IdentityPageViewModel identityPage,
            SystemLanguagesPageViewModel languagesPage,
            TimeZonePageViewModel timeZonePage
            )
        {
            _panelInfoBuilder = panelInfoBuilder;
            _timeZoneDataProvider = _panelInfoBuilder.TimeZoneDataProvider;
            _mapper = mapper;

            DataViewModel = dataPanelInfoViewModel;
            IdentityPgVm = identityPage;
            PageViewModels.Add(IdentityPgVm);

            ContactInfoPgVm = contactPage;
            PageViewModels.Add(ContactInfoPgVm);

            SystemLanguagesPgVm = languagesPage;
            PageViewModels.Add(SystemLanguagesPgVm);

            TimeZonePgVm = timeZonePage;
            PageViewModels.Add(TimeZonePgVm);

            //Perform a hydration in the view model  (Directly from the system because this is the intro)
            HydrateFromModel();
        }

        #endregion Constructors

        #region Fields
        private readonly IMapper _mapper;
        private readonly IPanelInfoBuilder _panelInfoBuilder;
        private readonly ITimeZoneDataProvider _timeZoneDataProvider;
        private DataPanelInfoViewModel _dataViewModel;
        private DataPanelInfoViewModel _baselineDataViewModel;
        private IEnumerable<KeypadLanguages> _systemLanguagesSourceList;

        #endregion Fields

        #region Methods

        public override bool IsChapterDirty()
        {
            var baselineDataViewModelDto = _mapper.Map<PanelInfoDto>(_baselineDataViewModel);
            var dataViewModelDto = _mapper.Map<PanelInfoDto>(DataViewModel);

            return baselineDataViewModelDto != dataViewModelDto;
        }

        public sealed override void HydrateFromModel()
        {
            var panelInfoDto = _panelInfoBuilder.Get();

            _mapper.Map(panelInfoDto, DataViewModel);
            _baselineDataViewModel = _mapper.Map<DataPanelInfoViewModel>(panelInfoDto);
            TimeZonePgVm.TimeZonesDataCollection = new ObservableCollection<TimeZoneData>(_timeZoneDataProvider.GetTimeZoneDataList());

            if (string.IsNullOrWhiteSpace(DataViewModel.PanelName))
            {
                //Set panel name to "Test", then overwrite it  to "" so the error is obvious
                DataViewModel.PanelName = "Test";
                DataViewModel.PanelName = "";
            }
        }

        public override ValidationResultDto ValidateChapter()
        {
            var dto = _mapper.Map<DataPanelInfoViewModel, PanelInfoDto>(DataViewModel);
            // Validate DTO                              
            var valResultDto = _panelInfoBuilder.Validate(dto);
            
            if (!valResultDto.IsValid)
                return valResultDto;

            //We need to set the systemdata with the PanelInfoDto 
            SetChapterData();

            return valResultDto;
        }

        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private void SetChapterData()
        {
            // Map the data view model to the DTO
            var dto = _mapper.Map<DataPanelInfoViewModel, PanelInfoDto>(DataViewModel);


            // Set the PanelInfoDto
            try
            {
            _panelInfoBuilder.Set(dto);
            //set the baseline
                _baselineDataViewModel = _mapper.Map<DataPanelInfoViewModel>(dto);
            }
            catch (Exception e)
            {
                Log.Info("Error in Panel Info Chapter Data: " + e.Message);                
                throw;
            }
        }
        public ObservableCollection<KeypadLanguages> AvailableLanguagesCollection { get; set; }

        public ContactInformationPageViewModel ContactInfoPgVm { get; set; }

        public DataPanelInfoViewModel DataViewModel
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

        public IdentityPageViewModel IdentityPgVm { get; set; }

        public SystemLanguagesPageViewModel SystemLanguagesPgVm { get; set; }

        public IEnumerable<KeypadLanguages> SystemLanguagesSourceList
        {
            get { return Enum.GetValues(typeof(KeypadLanguages)).Cast<KeypadLanguages>(); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                _systemLanguagesSourceList = value;
                RaisePropertyChanged("SystemLanguagesSourceList");
            }
        }

        public TimeZonePageViewModel TimeZonePgVm { get; set; }

        #endregion Methods
    }


}
