/*
 * Backs the callback section of the configuration wizard by editing a callback host address and
 * port held in a DTO from the system data API. The port is validated through IDataErrorInfo, and
 * Replace writes the DTO back. Two copies are fetched at construction: a working one that the
 * properties edit, and a baseline that IsDirty compares against. Replace saves the working copy
 * and then reloads the baseline. Validation also sets Error and CanGoNextPage.
 */
using System.ComponentModel;
using System.Reflection;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Model;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using GalaSoft.MvvmLight;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback
{
    public class CallbackWizardViewModel : ViewModelBase, IDataErrorInfo
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Working copy that the properties edit in place; the reference is readonly but its
        /// contents change.
        /// </summary>
        private readonly RpsCallbackInfoDto _infoDto;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        private bool _canGoNextPage;
        /// <summary>
        /// Fetched separately from _infoDto so edits to the working copy do not alter it.
        /// </summary>
        private RpsCallbackInfoDto _baselineInfoDto;

        public CallbackWizardViewModel(IRpsSystemDataApi rpsSystemDataApi)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _infoDto = rpsSystemDataApi.GetRpsCallbackInfoDto();
            _baselineInfoDto = rpsSystemDataApi.GetRpsCallbackInfoDto();
            Logger.Info($"Callback Wizard View Model: {this}");
        }

        public bool IsDirty()
        {
            return _baselineInfoDto != _infoDto;
        }

        public int? CallbackPort
        {
            get { return _infoDto.CallbackPort; }
            set
            {
                // Equal values return early, so writing the same value raises no change
                // notification.
                if (_infoDto.CallbackPort == value)
                {
                    return;
                }
                _infoDto.CallbackPort = value;
                RaisePropertyChanged("CallbackPort");
            }
        }

        public string CallbackHostAddress
        {
            get { return _infoDto.CallbackHostAddress; }
            set
            {
                if (_infoDto.CallbackHostAddress == value)
                {
                    return;
                }
                _infoDto.CallbackHostAddress = value;
                RaisePropertyChanged("CallbackHostAddress");
            }
        }

        public void Replace()
        {
            // The baseline is reloaded after saving so the next IsDirty check compares against the
            // stored data.
            _rpsSystemDataApi.ReplaceRpsCallbackInfo(_infoDto);
            _baselineInfoDto = _rpsSystemDataApi.GetRpsCallbackInfoDto();
        }

        public override string ToString()
        {
            return $"CallbackHostAddress:{CallbackHostAddress}, CallbackPort: {CallbackPort}";
        }

        public string this[string columnName]
        {
            get
            {
                string status = null;

                // Only the port has a rule; any other column yields null, which counts as valid.
                if (columnName == "CallbackPort")
                {
                    // A null port makes both lifted comparisons false, so an empty port passes; -1
                    // and 70000 fail, while 0 and 65535 pass.
                    if (CallbackPort < 0 || CallbackPort > 65535)
                    {
                        status = "Port must be between 0 and 65535.";
                    }
                }

                // Error and CanGoNextPage reflect only the most recently validated column, so
                // validating CallbackHostAddress after a bad port sets CanGoNextPage back to true.
                Error = status;
                CanGoNextPage = string.IsNullOrWhiteSpace(status);

                return status;
            }
        }

        public string Error { get; private set; }

        public bool CanGoNextPage
        {
            get { return _canGoNextPage; }
            set
            {
                if (_canGoNextPage == value)
                {
                    return;
                }
                _canGoNextPage = value;
                RaisePropertyChanged("CanGoNextPage");
            }
        }

        protected bool Equals(CallbackWizardViewModel other)
        {
            // Equality and the hash code both follow the DTO, so two view models over equal DTOs
            // compare equal.
            return Equals(_infoDto, other._infoDto);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((CallbackWizardViewModel)obj);
        }

        public override int GetHashCode()
        {
            return _infoDto != null ? _infoDto.GetHashCode() : 0;
        }

    }
}
