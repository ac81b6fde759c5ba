using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Autofac;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Roots;
using Ixdalin.AccountAssistant.Shared.Messages;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Validation;
using ServiceStack.Logging;
using Syncfusion.Windows.Shared;

namespace Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account
{
    public sealed class DataPanelInfoViewModel : ViewModelBase, IDataErrorInfo
    {
        private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Constructors

        public DataPanelInfoViewModel()
        {
            //Default for runtime resolution. 
            _panelTextValidator = AssistantBootstrapper.Scope.Resolve<IPanelTextValidator>();
        }

        public DataPanelInfoViewModel(IPanelTextValidator panelTextValidator)
        {                        
            _panelTextValidator = panelTextValidator;
        }

        #endregion Constructors

        #region Fields
        private readonly IPanelTextValidator _panelTextValidator;
        private string _city;
        private string _contactName;
        private string _contactPhoneNumber;
        private string _description;             
        private KeypadLanguages _firstLanguage;
        private string _panelName;
        private string _postalCode;
        private KeypadLanguages _secondLanguage;
        private string _state;
        private string _street;
        private List<KeypadLanguages> _systemLanguages;
        private IEnumerable<KeypadLanguages> _systemLanguagesSourceList;
        private TimeZoneData _selectedTimeZoneData;

        #endregion Fields

        #region Methods

        public string City
        {
            get { return _city; }
            set
            {
                if (_city == value)
                {
                    return;
                }

                _city = value;
                RaisePropertyChanged("City");
                RaisePropertyChangeAndMessage();
            }
        }

        public string ContactName
        {
            get { return _contactName; }
            set
            {
                if (_contactName == value)
                {
                    return;
                }

                _contactName = value;
                RaisePropertyChanged("ContactName");
                RaisePropertyChangeAndMessage();
            }
        }

        public string ContactPhoneNumber
        {
            get { return _contactPhoneNumber; }
            set
            {
                if (_contactPhoneNumber == value)
                {
                    return;
                }

                _contactPhoneNumber = value;
                RaisePropertyChanged("ContactPhoneNumber");
                RaisePropertyChangeAndMessage();
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (_description == value)
                {
                    return;
                }

                _description = value;
                RaisePropertyChanged("Description");
                RaisePropertyChangeAndMessage();
            }
        }

        public KeypadLanguages FirstLanguage
        {
            get { return _firstLanguage; }
            set
            {
                if (_firstLanguage == value)
                {
                    return;
                }

                _firstLanguage = value;
                RaisePropertyChanged("FirstLanguage");
                RaisePropertyChangeAndMessage();
                SystemLanguages[0] = _firstLanguage;
                _panelTextValidator.SetPrimaryLanguage(_firstLanguage);
            }
        }

        public string PanelName
        {
            get { return _panelName; }
            set
            {
                if (_panelName == value)
                {
                    return;
                }

                _panelName = value;
                RaisePropertyChanged("PanelName");
                RaisePropertyChangeAndMessage();
            }
        }

        public string PostalCode
        {
            get { return _postalCode; }
            set
            {
                if (_postalCode == value)
                {
                    return;
                }

                _postalCode = value;
                RaisePropertyChanged("PostalCode");
                RaisePropertyChangeAndMessage();
            }
        }

        public KeypadLanguages SecondLanguage
        {
            get { return _secondLanguage; }
            set
            {
                if (_secondLanguage == value)
                {
                    return;
                }

                _secondLanguage = value;
                RaisePropertyChanged("SecondLanguage");
                RaisePropertyChangeAndMessage();
                SystemLanguages[1] = _secondLanguage;
                _panelTextValidator.SetSecondaryLanguage(_secondLanguage);
            }
        }

        public string State
        {
            get { return _state; }
            set
            {
                if (_state == value)
                {
                    return;
                }

                _state = value;
                RaisePropertyChanged("State");
                RaisePropertyChangeAndMessage();
            }
        }

        public string Street
        {
            get { return _street; }
            set
            {
                if (_street == value)
                {
                    return;
                }

                _street = value;
                RaisePropertyChanged("Street");
                RaisePropertyChangeAndMessage();
            }
        }

        public WirelessPointTypes WirelessPointType { get; set; }

        public List<KeypadLanguages> SystemLanguages
        {
            get { return _systemLanguages; }
            set
            {
                _systemLanguages = value;
                FirstLanguage = _systemLanguages[0];
                SecondLanguage = _systemLanguages[1];
            }
        }

        public IEnumerable<KeypadLanguages> SystemLanguagesSourceList
        {
            get { return _systemLanguagesSourceList ?? Enum.GetValues(typeof (KeypadLanguages)).Cast<KeypadLanguages>(); }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                _systemLanguagesSourceList = value;
                RaisePropertyChanged("SystemLanguagesSourceList");
                RaisePropertyChangeAndMessage();
            }
        }

        public TimeZoneData SelectedTimeZoneData
        {
            get { return _selectedTimeZoneData; }
            set
            {
                if (_selectedTimeZoneData == value)
                {
                    return;
                }

                _selectedTimeZoneData = value;

                RaisePropertyChanged("SelectedTimeZoneData");
                // This is done to listen to events relating to user making time changes. Due to the value being loaded on start up from builder
                // The value does not reach the back end or the login to change system time. this message force the back end to recieve it. 
                Messenger.Default.Send(new TimeZoneChangedMessage(_selectedTimeZoneData));
            }
        }

        #endregion Methods

        private void RaisePropertyChangeAndMessage()
        {
            Messenger.Default.Send(new DataViewModelChange<DataPanelInfoViewModel>());
        }

        #region IDataErrorInfo

        public string this[string columnName]
        {
            get
            { 
                //Validate data here for mandatory parameters and set the Error property.
                //Returning a non-empty string for a given column name will fail the validation.
                string result = null;
                if (columnName == "PanelName")
                {
                    if (PanelName.IsNullOrWhiteSpace() || PanelName.Trim().Length == 0)
                    {
                        result = "Account Name is required.";
                    }

                    Error = result;
                    Messenger.Default.Send(new CanGoNextPageMessage(!HasErrors, this));
                }

                return result;
            }
        }

        public string Error { get; private set; }

        public bool HasErrors
        {
            get { return (String.IsNullOrWhiteSpace(Error) == false); }
        }

        #endregion IDataErrorInfo
    }


}
