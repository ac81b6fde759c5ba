/*
 * Reads and saves system settings for one operator through IRpsSystemDataRepository, passing each
 * get and save to a new handler object created for that call. The constructor stores the operator
 * GUID, configures the EFManager connection from registry settings, tests that connection and
 * confirms the operator exists, so it must finish before any other method is used. The stored GUID
 * is the only state the methods share. It goes to the handlers that take an operator and to
 * OperatorHandler, whose edit checks are merged into permission flags.
 */
using System;
using System.Collections.Generic;
using Ixdalin.RpsSystemData.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Interfaces;
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using CommonPanel.Helpers;
using CommonPanel.SystemConfig;
using RPSDatabase.BLL;

namespace CommonPanel
{
    /// <summary>
    /// Holds system settings for one operator. The constructor checks the GUID, the database
    /// connection and the operator before any use.
    /// </summary>
    public class RPSSystemConfiguration : IRpsSystemDataRepository
    {
        /// <summary>
        /// Assigned only in the constructor, and read by every operator-keyed handler call and by
        /// the permissions check.
        /// </summary>
        private String _operatorGUID = String.Empty;

        /// <summary>
        /// Throws on a null or empty GUID before touching the registry, and throws if the operator
        /// is not found.
        /// </summary>
        public RPSSystemConfiguration(string operatorGUID)
        {
            DatabaseConnection lDatabaseConnection = new DatabaseConnection();

            // IsNullOrEmpty lets a GUID made only of spaces through, so such a value goes on to
            // the registry read and the connection test, and then fails the operator lookup unless
            // such an operator exists.
            if (!String.IsNullOrEmpty(operatorGUID))
            {
                _operatorGUID = operatorGUID;
            }
            else
            {
                throw new ArgumentNullException("Null or blank operator GUID");
            }

            // Throws ArgumentNullException when neither the native nor the WOW6432Node Setup key
            // exists, so in that case the connection test below never runs.
            lDatabaseConnection.GetRPSDBSettingsFromRegistry();

            string errorMessage = string.Empty;
            // TestConnection reports failure through its return value, and the reason comes back
            // in the out parameter, which is copied into the thrown exception's message.
            if (!EFManager.TestConnection(out errorMessage))
            {
                throw new Exception(string.Format("Can not connect to EF. Error = {0}", errorMessage));
            }

            // This only checks that the operator exists; the returned record is not kept.
            if (RPSOperator.GetOperatorByGUID(_operatorGUID) == null)
            {
                throw new ArgumentException("Invalid GUID. Operator can not be found.");
            }
        }

        /// <summary>
        /// Portal, web proxy and WylessPortalInfo settings are keyed to the operator GUID. Dealer,
        /// callback and VPN settings are not.
        /// </summary>
        public CbsPortalInfo GetCbsPortalInfo()
        {
            CBSPortalHandler handler = new CBSPortalHandler();
            // Nothing is cached in this class, so every get and save goes through a freshly
            // created handler.
            return handler.Get(_operatorGUID);
        }

        public void Save(CbsPortalInfo cbsPortalInfo)
        {
            CBSPortalHandler handler = new CBSPortalHandler();
            handler.Save(cbsPortalInfo, _operatorGUID);
        }

        public DealerInfo GetDealerInfo()
        {
            DealerInfoHandler handler = new DealerInfoHandler();
            return handler.Get();
        }

        public void Save(DealerInfo dealerInfo)
        {
            DealerInfoHandler handler = new DealerInfoHandler();
            handler.Save(dealerInfo);
        }

        public RpsCallbackInfo GetRpsCallbackInfo()
        {
            CallBackHandler handler = new CallBackHandler();
            return handler.Get();
        }

        public void Save(RpsCallbackInfo rpsCallbackInfo)
        {
            CallBackHandler handler = new CallBackHandler();
            handler.Save(rpsCallbackInfo);
        }

        public WebProxyInfo GetWebProxyInfo()
        {
            WebProxyHandler handler = new WebProxyHandler();
            return handler.Get(_operatorGUID);
        }

        public void Save(WebProxyInfo webProxyInfo)
        {
            WebProxyHandler handler = new WebProxyHandler();
            handler.Save(webProxyInfo, _operatorGUID);
        }

        public WylessPortalInfo GetWylessPortalInfo()
        {
            WylessHandler handler = new WylessHandler();
            return handler.Get(_operatorGUID);
        }

        public void Save(WylessPortalInfo wylessPortalInfo)
        {
            WylessHandler handler = new WylessHandler();
            handler.Save(wylessPortalInfo, _operatorGUID);
        }

        public IEnumerable<VpnInfo> GetVpnInfo()
        {
            VPNHandler handler = new VPNHandler();
            return handler.Get();
        }

        public void Save(IEnumerable<VpnInfo> vpnInfo)
        {
            VPNHandler handler = new VPNHandler();
            handler.Save(vpnInfo);
        }

        /// <summary>
        /// Starts from NoAccess and adds one flag per edit right, so the result may combine several
        /// flags or stay NoAccess.
        /// </summary>
        public OperatorPermissions GetCurrentOperatorPermissions()
        {
            OperatorHandler operatorHandler = new OperatorHandler(_operatorGUID);
            OperatorPermissions permissions = OperatorPermissions.NoAccess;

            // The six checks are independent. For example, an operator who may edit only dealer
            // and VPN settings gets DealerInfo | VPN, and the other four flags stay clear.
            if (operatorHandler.CanEditDealerInfo())
            {
                permissions = permissions | OperatorPermissions.DealerInfo;
            }
            if (operatorHandler.CanEditCallbackInfo())
            {
                permissions = permissions | OperatorPermissions.CallBack;
            }
            if (operatorHandler.CanEditProxyInfo())
            {
                permissions = permissions | OperatorPermissions.Proxy;
            }
            if (operatorHandler.CanEditCloudInfo())
            {
                permissions = permissions | OperatorPermissions.Cloud;
            }
            if (operatorHandler.CanEditVPNInfo())
            {
                permissions = permissions | OperatorPermissions.VPN;
            }
            if (operatorHandler.CanEditCellular())
            {
                permissions = permissions | OperatorPermissions.Cellular;
            }

            return permissions;
        }
    }
}
