/*
 * View model for the VPN section. It loads every stored VPN entry but exposes only the first one
 * for editing. The other entries are kept unchanged and are written back with it on Replace.
 * IsDirty compares the working list with a separately loaded baseline list, element by element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Dto;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using ServiceStack.Logging;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn
{
    public class VpnWizardViewModel : ViewModelBase
    {
        private static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Reference to the first element of _infoDto. The list object is never replaced, so edits
        /// made through this reference are always part of what Replace saves.
        /// </summary>
        private readonly VpnInfoDto _firstVpn;
        private readonly List<VpnInfoDto> _infoDto;
        /// <summary>
        /// A separate list read from storage, refreshed by Replace.
        /// </summary>
        private List<VpnInfoDto> _baselineInfoDto;
        private readonly IRpsSystemDataApi _rpsSystemDataApi;
        public RelayCommand OnTestVpnButton { get; set; }

        public VpnWizardViewModel(IRpsSystemDataApi rpsSystemDataApi)
        {
            _rpsSystemDataApi = rpsSystemDataApi;
            _infoDto = rpsSystemDataApi.GetVpnInfoDto().ToList();
            _baselineInfoDto = rpsSystemDataApi.GetVpnInfoDto().ToList();
            // With no stored entries, a blank entry with a new Guid is added so that the
            // properties have something to edit. Example: storage holds 0 entries and the working
            // list holds 1, so SequenceEqual is false and IsDirty is true before any edit.
            if (!_infoDto.Any())
            {
                _infoDto.Add(new VpnInfoDto { Id = Guid.NewGuid() });
            }
            _firstVpn = _infoDto.First();
            OnTestVpnButton = new RelayCommand(VerifyVpnSetup);
            Logger.Info($"VpnWizardViewModel: {this}");
        }

        public bool IsDirty()
        {
            // SequenceEqual checks the counts and then each pair in order, using VpnInfoDto's
            // default equality.
            return !_infoDto.SequenceEqual(_baselineInfoDto);
        }

        private void VerifyVpnSetup()
        {
        }

        /// <summary>
        /// All four properties read and write only _firstVpn. The other entries in the list cannot
        /// be edited here.
        /// </summary>
        public string ConnectionName
        {
            get
            {
                return _firstVpn.ConnectionName;
            }
            set
            {
                if (_firstVpn.ConnectionName == value)
                {
                    return;
                }
                _firstVpn.ConnectionName = value;
                RaisePropertyChanged("ConnectionName");
            }
        }


        public string VpnName
        {
            get
            {
                return _firstVpn.VpnName;
            }
            set
            {
                if (_firstVpn.VpnName == value)
                {
                    return;
                }
                _firstVpn.VpnName = value;
                RaisePropertyChanged("VpnName");
            }
        }


        public string Username
        {
            get
            {
                return _firstVpn.Username;
            }
            set
            {
                if (_firstVpn.Username == value)
                {
                    return;
                }
                _firstVpn.Username = value;
                RaisePropertyChanged("Username");
            }
        }


        public string Password
        {
            get
            {
                return _firstVpn.Password;
            }
            set
            {
                if (_firstVpn.Password == value)
                {
                    return;
                }
                _firstVpn.Password = value;
                RaisePropertyChanged("Password");
            }
        }

        public void Replace()
        {
            // The whole list is saved, including the untouched entries and any blank entry added
            // in the constructor.
            _rpsSystemDataApi.ReplaceVpnInfo(_infoDto);
            _baselineInfoDto = _rpsSystemDataApi.GetVpnInfoDto().ToList();
        }

        public override string ToString()
        {
            // Used by the constructor's log line. The password is not included.
            return "FirstVpnName:" + VpnName + ", Username:" + Username + ", ConnectionName:" + ConnectionName;
        }
    }
}
