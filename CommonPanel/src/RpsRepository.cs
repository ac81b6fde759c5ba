/*
 * Serves panel configurations, templates and time zone data from the panel database. The operator
 * constructor applies the registry connection settings, tests the connection and reads the
 * operator's authority level. GetPanelConfiguration locks a panel for the operator and assembles
 * its configuration from the panel row, the PIF data and the cellular, cloud, Ethernet and phone
 * handlers. SavePanelConfiguration validates a configuration and writes it back, either as an
 * update or as a new panel, and CloseSession releases the lock. The _sourcePanelGuid and
 * _validationOptions fields carry state from a load to a later save, so the load or template call
 * should come before the save.
 */
using System;
using PanelTypes = Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Interfaces.Exceptions;
using Ixdalin.PanelConfig.Interfaces.Interfaces;
using Ixdalin.PanelConfig.Interfaces.Model;
using CommonPanel.Connectors;
using CommonPanel.Helpers;
using CommonPanel.Panel;
using CommonPanel.PIF;
using CommonPanel.SystemConfig;
using CommonPanel.Validators;
using PanelFactory;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using RPSCloud;
using CommonPanel.Handlers;

namespace CommonPanel
{
    public class RpsRepository : IConfigurationRepository, ITemplateRepository, ITimeZoneDataProvider
    {
        /// <summary>
        /// Stays empty when the parameterless constructor is used.
        /// </summary>
        private readonly string _operatorGuid = string.Empty;
        private readonly short _operatorLevel;
        /// <summary>
        /// GUID of the panel most recently loaded and locked. Save uses it to pick the PIF source,
        /// and CloseSession uses it to unlock.
        /// </summary>
        private string _sourcePanelGuid = string.Empty;
        /// <summary>
        /// Replaced by each PIF load and passed to PanelValidator on save; a default instance is
        /// used until the first load.
        /// </summary>
        private ValidationOptions _validationOptions;

        /// <summary>
        /// Throws if the GUID is blank, the database cannot be reached, or no operator has the
        /// GUID. The registry settings must be applied before TestConnection and the operator
        /// lookup, because both use that connection.
        /// </summary>
        public RpsRepository(string operatorGUID)
        {
            _validationOptions = new ValidationOptions();
            DatabaseConnection lDatabaseConnection = new DatabaseConnection();

            if (String.IsNullOrEmpty(operatorGUID))
            {
                throw new ArgumentNullException("Null or blank operator GUID");
            }

            _operatorGuid = operatorGUID;

            lDatabaseConnection.GetRPSDBSettingsFromRegistry();
         
            string errorMessage = string.Empty;
            if (!EFManager.TestConnection(out errorMessage))
            {
                throw new Exception("Can not connect to EF. Error = " + errorMessage);
            }

            OperatorDTO oOperator = RPSOperator.GetOperatorByGUID(_operatorGuid);
            if (oOperator != null)
            {
                // The authority level later decides whether the operator may view user passcodes.
                _operatorLevel = (short)oOperator.AuthorityLevel;
            }
            else
            {
                throw new ArgumentException("Invalid GUID. Operator can not be found.");
            }
        }

        /// <summary>
        /// Leaves the operator GUID empty and the authority level at 0, and sets up no database
        /// connection.
        /// </summary>
        public RpsRepository()
        {
        }

        /// <summary>
        /// configurationId must be a string panel GUID: any other type throws ArgumentException,
        /// and null throws NullReferenceException from GetType. The panel is locked for the
        /// operator before its sub-configurations are read.
        /// </summary>
        public PanelConfiguration GetPanelConfiguration(object configurationId)
        {
            if (configurationId.GetType() != typeof(string))
            {
                throw new ArgumentException("Configuration ID is the wrong type. It should be a string.");
            }

            PanelConfiguration myPanelConfig = new PanelConfiguration();
            PanelHandler myPanelHandler = new PanelHandler();
            
            myPanelConfig.PanelInfo = myPanelHandler.GetPanelInfo((string)configurationId);
            // Recorded before locking, because LockPanel and CloseSession both read the field.
            _sourcePanelGuid = (string)configurationId;

            LockPanel(_operatorGuid);

            if (myPanelConfig.PanelInfo != null)
            {
                myPanelConfig.PanelType = myPanelHandler.GetPanelType((string)configurationId);
                myPanelConfig.ConfigurationId = configurationId;

                PIFHandler myPifHandler = new PIFHandler();
                // GetPIF fills the configuration and replaces _validationOptions for the save that
                // follows.
                myPifHandler.GetPIF(myPanelConfig, out _validationOptions, false);

                CellularHandler myCellularHandler = new CellularHandler();
                myPanelConfig.CellularConnectionInfo = myCellularHandler.Get((string)configurationId);

                CloudHandler myCloudHandler = new CloudHandler();
                myPanelConfig.CloudConnectionInfo = myCloudHandler.Get((string)configurationId);

                EthernetHandler myEthernetHandler = new EthernetHandler();                                
                myPanelConfig.EthernetConnectionInfo = myEthernetHandler.Get((string)configurationId);

                PhoneHandler myPhoneHandler = new PhoneHandler();                
                myPanelConfig.PhoneConnectionInfo = myPhoneHandler.Get((string)configurationId);

                myPanelConfig.PanelInfo.OperatorCanViewUserPasscodes = RPSSecurity.CanViewUserPasscode(_operatorLevel);

                // Must run after the Ethernet info is loaded, since it reads
                // EthernetConnectionInfo.
                OverrideInappropriateDefaults(myPanelConfig);
            }
            else
            {
                throw new RepositoryException(RepositoryFailureReasons.PanelNotFound, "No panel configuration found for the GUID " + (string)configurationId + ".");
            }

            return myPanelConfig;
        }

        private void OverrideInappropriateDefaults(PanelConfiguration panelConfig)
        {
            // A timeout of 0 becomes 15 seconds; any other value is kept. EthernetConnectionInfo
            // must be non-null.
            if (panelConfig.EthernetConnectionInfo.TimeoutSeconds == 0)
            {
                panelConfig.EthernetConnectionInfo.TimeoutSeconds = 15;
            }
        }

        private void LockPanel(string operatorGuid)
        {
            RPSPanelLock.LockPanel(operatorGuid, _sourcePanelGuid);
        }

        /// <summary>
        /// A blank ConfigurationId, or one that matches no stored panel, takes the new-panel path;
        /// any other takes the update path. Example: a blank ID gets a fresh GUID, the panel and
        /// its related rows are written under that GUID, and the GUID is returned. The first area's
        /// account number is used on both paths, so at least one area is required.
        /// </summary>
        public object SavePanelConfiguration(PanelConfiguration panelConfig)
        {
            String panelGuid = (String)panelConfig.ConfigurationId;
            bool newPanel = false;

            if (string.IsNullOrWhiteSpace(panelGuid))
            {
                //No panel Guid is passed, so we'll assume this is a new panel
                newPanel = true;
                panelGuid = Guid.NewGuid().ToString(); //generate a new guid for new panel
            }
            else if (RPSPanel.GetPanelByGUID(panelGuid) == null)
            {
                //If panelGuid can't be found in RPSPanel
                newPanel = true;
            }

            if (!newPanel)
            {
                //Update functions
                PanelHandler myPanelHandler = new PanelHandler();
                // An update checks for a duplicate name while ignoring this panel, then validates,
                // and writes only after both pass.
                if (myPanelHandler.NameExists(panelConfig, panelGuid))
                {
                    throw new RepositoryException(RepositoryFailureReasons.DuplicatePanelName);
                }

                PanelValidator myPanelValidator = new PanelValidator();
                myPanelValidator.ValidatePanel(panelConfig, _validationOptions);

                myPanelHandler.Update(panelConfig.PanelInfo, panelGuid, panelConfig.AreaInfoCollection.ElementAt(0).AccountNumber);

                PIFHandler myPIFHandler = new PIFHandler();
                myPIFHandler.Update(panelConfig, panelGuid, false);

                EthernetHandler myEtherHandler = new EthernetHandler();
                myEtherHandler.Update(panelConfig.EthernetConnectionInfo, panelGuid);

                CellularHandler myCellularHandler = new CellularHandler();
                // Cellular info is written with Add on the update path as well as on the new-panel
                // path.
                myCellularHandler.Add(panelConfig.CellularConnectionInfo, panelGuid);

                CloudHandler myCloudHandler = new CloudHandler();
                myCloudHandler.Update(panelConfig.CloudConnectionInfo, panelGuid);

                PhoneHandler myPhoneHandler = new PhoneHandler();
                myPhoneHandler.Update(panelConfig.PhoneConnectionInfo, panelGuid);
            }
            else //new panel
            {
                PanelHandler myPanelHandler = new PanelHandler();
                // Any stored panel with the same name blocks a new panel, because it has no
                // existing row to exclude.
                if (myPanelHandler.NameExists(panelConfig))
                {
                    throw new RepositoryException(RepositoryFailureReasons.DuplicatePanelName, "A panel with the name " + panelConfig.PanelInfo.PanelName);
                }
                
                // ConfigurationId is set to the generated or supplied GUID before validation and
                // the writes that use it.
                panelConfig.ConfigurationId = panelGuid;

                PanelValidator myPanelValidator = new PanelValidator();
                myPanelValidator.ValidatePanel(panelConfig, _validationOptions);

                // The panel row is added before the PIF and connection rows that reference its
                // GUID.
                myPanelHandler.Add(panelConfig, panelGuid, panelConfig.PanelType);
                
                PIFHandler myPIFHandler = new PIFHandler();                
                // When this session first loaded a different panel, as with a template, the PIF
                // data starts from that source panel's image; otherwise from the new panel's
                // default image. Either way Update saves it under the new panel's ConfigurationId.
                if (!string.IsNullOrEmpty(_sourcePanelGuid) && !_sourcePanelGuid.Equals(panelGuid))
                {
                    myPIFHandler.Update(panelConfig, _sourcePanelGuid, true); 
                }
                else
                {
                    myPIFHandler.Update(panelConfig, panelGuid, true);
                }

                CloudHandler myCloudHandler = new CloudHandler();
                myCloudHandler.Add(panelConfig.CloudConnectionInfo, panelGuid);
                
                EthernetHandler myEtherHandler = new EthernetHandler();
                myEtherHandler.Update(panelConfig.EthernetConnectionInfo, panelGuid);

                CellularHandler myCellularHandler = new CellularHandler();
                myCellularHandler.Add(panelConfig.CellularConnectionInfo, panelGuid);

                WorkListHandler myWorkListHandler = new WorkListHandler();
                // Only new panels get a work list entry and an ACCT_NEW activity record tied to
                // the operator.
                myWorkListHandler.Add(panelConfig.PanelInfo, panelGuid);

                ActivityHandler myActivityHandler = new ActivityHandler();
                string accountNumber = panelConfig.AreaInfoCollection.ElementAt(0).AccountNumber;
                myActivityHandler.Add(panelConfig.PanelInfo, panelGuid, _operatorGuid, ActivityHandler.Type.ACCT_NEW, panelConfig.PanelType, accountNumber);

                PhoneHandler myPhoneHandler = new PhoneHandler();
                myPhoneHandler.Update(panelConfig.PhoneConnectionInfo, panelGuid);
            }

            // Only updates are pushed to the cloud service; new panels are not.
            if (!newPanel)
            {
                UpdateCloud(panelConfig);
            }

            return panelGuid;
        }

        /// <summary>
        /// Reads the operator's proxy and cloud portal settings, then reads the panel's cloud
        /// detail and writes back the panel name and first account number, keeping the detail's
        /// destination and the first service state's auto-renew flag. The two Get calls run outside
        /// the try, so their failures propagate; failures inside the try are swallowed, so the save
        /// still returns its GUID.
        /// </summary>
        private void UpdateCloud(PanelConfiguration panelConfig)
        {
            WebProxyHandler moWebProxyHandler = new WebProxyHandler();
            CBSPortalHandler moCbsPortalHandler = new CBSPortalHandler();
            Ixdalin.ConnectorService.WebProxyInfo proxyInfo = moWebProxyHandler.Get(_operatorGuid);
            Ixdalin.RpsSystemData.Interfaces.Model.CbsPortalInfo cbsPortalInfo = moCbsPortalHandler.Get(_operatorGuid);

            WSStateInfo mWSStateInfo = new WSStateInfo();
            mWSStateInfo.ProxyPort = proxyInfo.ProxyPort.ToString();
            mWSStateInfo.ProxyURL = proxyInfo.ProxyUri;
            mWSStateInfo.ProxyPassword = proxyInfo.OperatorSpecificPassword;
            mWSStateInfo.ProxyUser = proxyInfo.OperatorSpecificUsername;
            mWSStateInfo.ProxyDomain = proxyInfo.OperatorSpecificDomain;
            mWSStateInfo.UseProxy = proxyInfo.UseProxy;
            mWSStateInfo.UseDefaultCredentials = proxyInfo.UseProxyDefaultCredentials;
            mWSStateInfo.WSUser = cbsPortalInfo.Email;
            // The dealer ID field is given the portal email, the same value as the user.
            mWSStateInfo.WSDealerID = cbsPortalInfo.Email;
            mWSStateInfo.WSPassword = cbsPortalInfo.Password;
            mWSStateInfo.WebServiceURL = cbsPortalInfo.ApiBaseUri;

            try
            {
                CBSRESTful mCBSRESTful = new CBSRESTful();
                mCBSRESTful.SetupWebProxy(mWSStateInfo.UseProxy, mWSStateInfo.ProxyURL, mWSStateInfo.ProxyPort, mWSStateInfo.UseDefaultCredentials, mWSStateInfo.ProxyUser, mWSStateInfo.ProxyPassword, mWSStateInfo.ProxyDomain);
                mCBSRESTful.Version = "v1";
                mCBSRESTful.SetupWebService(cbsPortalInfo.ApiBaseUri, cbsPortalInfo.Email, cbsPortalInfo.Password, false);

                RPSCloud.JSONObjects.JSONPanelDetail Detail = mCBSRESTful.GetPanelDetail(panelConfig.CloudConnectionInfo.CloudId);
                // Needs at least one entry in serviceStates; if there is none, the exception is
                // swallowed by the catch below.
                mCBSRESTful.SetPanelDetail(panelConfig.CloudConnectionInfo.CloudId, panelConfig.PanelInfo.PanelName, panelConfig.AreaInfoCollection.ElementAt(0).AccountNumber, Detail.destination, Detail.serviceStates[0].autoRenew);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A template ID is treated as a panel GUID, so loading a template also locks that panel
        /// and records it as the source; a later save as a new panel then takes its PIF data from
        /// it.
        /// </summary>
        public PanelConfiguration GetTemplate(object templateId)
        {
            return GetPanelConfiguration((string) templateId);
        }

        /// <summary>
        /// Builds an unsaved configuration for a panel type from the default PIF image, with two
        /// keypad languages, a new GUID and default connection info (Ethernet port 7700, timeout
        /// 15, cellular VPN on). It neither locks a panel nor changes _sourcePanelGuid. Because the
        /// new GUID matches no stored panel, saving the result takes the new-panel path.
        /// </summary>
        public PanelConfiguration GetPanelTypeTemplate(PanelTypes.PanelType panelType)
        {
            PanelConfiguration myPanelConfiguration = new PanelConfiguration
            {
                PanelType = panelType,
                PanelInfo = new PanelInfo
                {
                    SystemLanguages = new List<KeypadLanguages>()
                                      {KeypadLanguages.English, KeypadLanguages.Korean},
                    PanelName =  string.Empty
                },
                ConfigurationId = Guid.NewGuid().ToString()
            };
           
            
            PIFHandler myPIFHandler = new PIFHandler();
            // Replaces _validationOptions with the options for this panel type.
            myPIFHandler.LoadDefaultPanelPIF(myPanelConfiguration, out _validationOptions, panelType, true);

            myPanelConfiguration.CloudConnectionInfo = new CloudConnectionInfo();
            myPanelConfiguration.CellularConnectionInfo = new CellularConnectionInfo() {UseVpn = true};
            myPanelConfiguration.EthernetConnectionInfo = new EthernetConnectionInfo()
                                                          {
                                                              Port = 7700,
                                                              TimeoutSeconds = 15
                                                          }; 
            myPanelConfiguration.PhoneConnectionInfo = new PhoneConnectionInfo();

            // Changes nothing here, since the Ethernet timeout was just set to 15.
            OverrideInappropriateDefaults(myPanelConfiguration);

            myPanelConfiguration.PanelInfo.OperatorCanViewUserPasscodes = RPSSecurity.CanViewUserPasscode(_operatorLevel);

            return myPanelConfiguration;
        }

        public ReadOnlyCollection<TimeZoneData> GetTimeZoneDataList()
        {
            // Delegates to TimeZoneHelper and passes its list through unchanged.
            return TimeZoneHelper.GetTimeZoneDataList();
        }

        /// <summary>
        /// Unlocks only after a panel has been loaded. The field is not cleared, so a second call
        /// unlocks the same panel again.
        /// </summary>
        public void CloseSession()
        {
            if (!String.IsNullOrEmpty(_sourcePanelGuid))
            {
                RPSPanelLock.Unlock(_sourcePanelGuid);
            }
        }
    }
}
