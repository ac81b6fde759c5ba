/*
 * Drives the configuration assistant's section buttons with one relay command per section. Each
 * command is enabled by a matching operator permission flag and, when run, resolves that section's
 * wizard window from the bootstrapper's Autofac scope and shows it modally. Permissions are read
 * once at construction from the system data API, so the enabled state of every command reflects
 * the operator as of that moment. DealerIsOnboarded passes through static bootstrapper state,
 * while DealerSectionStatus and ShowOnStartup are plain notifying flags.
 */
using Autofac;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Roots;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Callback;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cellular;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Cloud;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Dealer;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.Vpn;
using Ixdalin.AccountAssistant.MvvmConfigAssistant.Sections.WebProxy;
using Ixdalin.RpsSystemData;
using Ixdalin.RpsSystemData.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Ixdalin.AccountAssistant.MvvmConfigAssistant
{
    public class ConfigurationWindowViewModel : ViewModelBase
    {
        public RelayCommand OnDealerCommand { get; private set; }
        public RelayCommand OnCellularCommand { get; private set; }
        public RelayCommand OnCallbackCommand { get; private set; }
        public RelayCommand OnWebProxyCommand { get; private set; }
        public RelayCommand OnCloudCommand { get; private set; }
        public RelayCommand OnVpnCommand { get; private set; }

        private bool _dealerSectionStatus;
        private bool _showOnStartup;
        private OperatorPermissions _operatorPermissions;

        public ConfigurationWindowViewModel(IRpsSystemDataApi rpsSystemDataApi)
        {
            // Snapshot of the current operator's permission flags; the CanExecute methods below
            // read only this copy, so a permission change made later is not seen until a new view
            // model is built.
            _operatorPermissions = rpsSystemDataApi.GetCurrentOperatorPermissions();
            
            // Each command pairs a Start method with a CanExecute method, so a button bound to a
            // command is disabled while its CanExecute returns false.
            OnDealerCommand = new RelayCommand(StartDealerCommand, CanExecuteStartDealerCommand);
            OnCellularCommand = new RelayCommand(StartCellularCommand, CanExecuteStartCellularCommand);
            OnCallbackCommand = new RelayCommand(StartCallbackCommand, CanExecuteStartCallbackCommand);
            OnCloudCommand = new RelayCommand(StartCloudCommand, CanExecuteStartCloudCommand);
            OnWebProxyCommand = new RelayCommand(StartWebProxyCommand, CanExecuteStartWebProxyCommand);
            OnVpnCommand = new RelayCommand(StartVpnCommand, CanExecuteStartVpnCommand);
            
            // The field starts false, so this assignment passes the equality check and raises
            // DealerSectionStatus once.
            DealerSectionStatus = true;
        }

        public bool DealerIsOnboarded
        {
            // Read straight from the bootstrapper on each get; no change notification is raised
            // for it here, so a binding sees a new value only when it reads the property again.
            get { return ConfigurationBootstrapper.DealerIsOnboarded; }
        }

        #region CanExecute
        private bool CanExecuteStartCallbackCommand()
        {
            // Enum.HasFlag is true only when every bit of the given flag is set in the snapshot;
            // for example, permissions holding Callback and Vpn enable this command and the VPN
            // one but not Cloud.
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionCallback);
        }

        private bool CanExecuteStartCloudCommand()
        {
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionCloudService);
        }

        private bool CanExecuteStartWebProxyCommand()
        {
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionWebProxy);
        }

        private bool CanExecuteStartVpnCommand()
        {
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionVpn);
        }

        private bool CanExecuteStartCellularCommand()
        {
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionProvisioning);
        }

        private bool CanExecuteStartDealerCommand()
        {
            return _operatorPermissions.HasFlag(OperatorPermissions.OperatorPermissionGlobalSettings);
        }
        #endregion CanExecute

        #region StartCommands
        private void StartVpnCommand()
        {
            // Each Start method resolves its view through the shared static scope, so the view's
            // constructor dependencies, including its view model, come from the container;
            // ShowDialog blocks until the section window closes.
            var vpnWizardView = ConfigurationBootstrapper.Scope.Resolve<VpnWizardView>();
            vpnWizardView.ShowDialog();
        }

        private void StartWebProxyCommand()
        {
            var webProxyWizardView = ConfigurationBootstrapper.Scope.Resolve<WebProxyWizardView>();
            webProxyWizardView.ShowDialog();
        }

        private void StartCloudCommand()
        {
            var cloudWizardView = ConfigurationBootstrapper.Scope.Resolve<CloudWizardView>();
            cloudWizardView.ShowDialog();
        }

        private void StartCallbackCommand()
        {
            var callbackWizardView = ConfigurationBootstrapper.Scope.Resolve<CallbackWizardView>();
            callbackWizardView.ShowDialog();
        }

        private void StartCellularCommand()
        {
            var cellularWizardView = ConfigurationBootstrapper.Scope.Resolve<CellularWizardView>();
            cellularWizardView.ShowDialog();
        }

        private void StartDealerCommand()
        {
            var dealerWizardView = ConfigurationBootstrapper.Scope.Resolve<DealerWizardView>();
            dealerWizardView.ShowDialog();
        }
        #endregion StartCommands

        public bool DealerSectionStatus
        {
            get { return _dealerSectionStatus; }
            set
            {
                // Equal values return early so bindings are not notified of a non-change.
                if (_dealerSectionStatus == value)
                {
                    return;
                }
                _dealerSectionStatus = value;
                RaisePropertyChanged("DealerSectionStatus");
            }
        }

        public bool ShowOnStartup
        {
            get { return _showOnStartup; }
            set
            {
                if (_showOnStartup == value)
                {
                    return;
                }
                _showOnStartup = value;
                RaisePropertyChanged("ShowOnStartup");
            }
        }
    }
}
