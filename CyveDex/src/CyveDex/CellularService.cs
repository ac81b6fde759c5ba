/*
 * Wraps a Cellular web-service client, configures it from WSStateInfo settings, and then forwards
 * calls to it. Every constructor first creates the client through the parameterless one. The
 * INI-path constructors, GetWylessDetails and Create then fill wsInfo and call
 * SetupCellularService, which copies the endpoint, credentials and proxy values into the client.
 * The other public methods pass their arguments straight to the client and rethrow whatever it
 * throws. GlobalIPAddress and GlobalPort read from whichever wsInfo was assigned last.
 */
namespace CyveDex
{
    using System;

    public class CellularService
    {
        private string m_iniPath = string.Empty;
        private string m_operatorGUID = string.Empty;
        /// <summary>
        /// Settings the client was configured from. It stays null after the parameterless
        /// constructor until Create or GetWylessDetails assigns one, so both global properties test
        /// it for null.
        /// </summary>
        private WSStateInfo wsInfo;
        /// <summary>
        /// Client that every service call goes through. It is created once per instance, and
        /// SetupCellularService reconfigures it in place whenever wsInfo is replaced.
        /// </summary>
        private Cellular m_ws;

        public WSStateInfo WSServiceInfo
        {
            get
            {
                return wsInfo;
            }
        }

        public CellularService()
        {
            // Leaves wsInfo null and the client unconfigured. The other constructors chain here so
            // the client exists before SetupCellularService runs.
            m_ws = new Cellular();
        }

        /// <summary>
        /// CellularService
        /// </summary>
        public CellularService(string iniPath) : this()
        {
            // this() has already created m_ws, so SetupCellularService has a client to configure.
            // m_iniPath is set here, so INIPath reports the given path.
            m_iniPath = iniPath;
            // The INI settings are read before SetupCellularService so that the client is
            // configured from them.
            wsInfo = new WSStateInfo();
            wsInfo.INIFilePath = iniPath;
            wsInfo.ReadSettingsFromINI();
            SetupCellularService();
        }

        public CellularService(string iniPath, string opGUID) : this()
        {
            // opGUID is used only to read the panel's cellular details and is not stored, so
            // OperatorGUID still returns empty after this constructor.
            m_iniPath = iniPath;
            wsInfo = new WSStateInfo();
            wsInfo.INIFilePath = iniPath;
            wsInfo.ReadSettingsFromINI();
            wsInfo.ReadPanelCellularDetails(opGUID);
            SetupCellularService();
        }

        /// <summary>
        /// Return a string... empty if not found...
        /// </summary>
        public string GlobalIPAddress
        {
            get
            {
                string str = string.Empty;

                if (wsInfo != null)
                {
                    // The empty default applies only when no settings are loaded; otherwise
                    // GlobalIP is returned exactly as the settings hold it.
                    str = wsInfo.GlobalIP;
                }

                return str;
            }
        }

        /// <summary>
        /// Returns an integer... -1 if not found...
        /// </summary>
        public int GlobalPort
        {
            get
            {
                int port = -1;

                if (wsInfo != null)
                {
                    // TryParse overwrites port even when it fails, so -1 survives only when wsInfo
                    // is null. An unparsable value such as "abc" yields 0, and "8080" yields 8080.
                    int.TryParse(wsInfo.GlobalPort, out port);
                }
                
                return port;
            }
        }

        public string OperatorGUID
        {
            get { return m_operatorGUID; }
            // Setting this does not reload any settings, and GetWylessDetails overwrites it with
            // its own argument.
            set { m_operatorGUID = value; }
        }
        
        public string INIPath
        { 
            get { return m_iniPath; }
            // Changing the path reloads nothing by itself. It takes effect at the next
            // GetWylessDetails call, and an empty path makes that call skip reloading.
            set { m_iniPath = value; }
        }

        public void GetWylessDetails(string soperatorid)
        {
            // The operator GUID is stored even when no INI path is set. Settings are reloaded only
            // when an INI path is known, from the INI-path constructor or from INIPath.
            m_operatorGUID = soperatorid;
            try
            {
                if (m_iniPath != string.Empty)
                {
                    // A new WSStateInfo replaces the old one, so details from a previous operator
                    // do not carry over. The INI settings are read first, then the operator's
                    // panel details, and then the client is reconfigured.
                    wsInfo = new WSStateInfo();
                    wsInfo.INIFilePath = m_iniPath;
                    wsInfo.ReadSettingsFromINI();
                    wsInfo.ReadPanelCellularDetails(m_operatorGUID);
                    SetupCellularService();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Setup the web service parameters
        /// </summary>
        private void SetupCellularService()
        {
            // With no settings or an empty WebServiceURL the client is left as it was, keeping any
            // earlier configuration, and no error is raised.
            if (wsInfo != null && !string.IsNullOrEmpty(wsInfo.WebServiceURL))
            {
                m_ws.SetupWebService(wsInfo.WebServiceURL,
                                     wsInfo.WSUser,
                                     wsInfo.WSPassword,
                                     wsInfo.WSPartnerID);
                
                // The proxy is configured after the endpoint and credentials, and UseProxy is
                // passed along with the proxy values.
                m_ws.SetupWebProxy(wsInfo.UseProxy,
                                   wsInfo.ProxyURL, 
                                   wsInfo.ProxyPort,
                                   wsInfo.UseDefaultCredentials, 
                                   wsInfo.ProxyUser, 
                                   wsInfo.ProxyPassword, 
                                   wsInfo.ProxyDomain);
            }
        }

        /// <summary>
        /// Create a cellular service instance
        /// </summary>
        /// <param name="_wsInfo">WSStateInfo containing the info necessary</param>
        public static CellularService Create(WSStateInfo _wsInfo)
        {
            // Builds through the parameterless constructor and assigns the given settings
            // directly, so no INI file is read and INIPath stays empty. A null argument leaves the
            // client unconfigured.
            CellularService _service = new CellularService();
            _service.wsInfo = _wsInfo;
            _service.SetupCellularService();
            return _service;
        }
        
        public Cellular.WSConnectionStatus TestService(out string errorMessage, bool testAuthentication)
        {
            // The out parameter must be assigned before the call, and the client's
            // TestWebConnection then sets the message that is returned.
            errorMessage = string.Empty;
            return m_ws.TestWebConnection(false, testAuthentication, out errorMessage);
        }

        public bool GetPanelCellularDetailsFromMEID(ref string MEID, ref string IP, ref string cellPhone)
        {
            // MEID, IP and cellPhone are passed by reference, so the client can fill or change the
            // caller's strings along with the returned bool.
            return m_ws.GetIPAndCellPhoneFromMEID(ref MEID, ref IP, ref cellPhone);
        }        

        public Cellular.RadioTech GetRadioType(ref string ID)
        {
            try
            {
                // ID is passed by reference, so the client may change the caller's string.
                return m_ws.GetRadioType(ref ID);
            }
            catch
            {
                throw;
            }
        }

        public void SendSMS(string phoneNumber, string message)
        {
            // Like the forwarding methods below, this hands the arguments to the client unchanged,
            // and the catch rethrows with the original stack trace.
            try
            {
                m_ws.SendSMS(phoneNumber, message);
            }
            catch
            {
                throw;
            }
        }

        public void SendShoulderTap(string phoneNumber, string ipAddress, string port)
        {
            try
            {
                m_ws.SendShoulderTap(phoneNumber, ipAddress, port);
            }
            catch
            {
                throw;
            }
        }

        public void SendShoulderTapB450(string phoneNumber, string ipAddress, string port, string accNumber, int panelType)
        {
            try
            {
                m_ws.SendShoulderTapB450(phoneNumber, ipAddress, port, accNumber, panelType);
            }
            catch
            {
                throw;
            }
        }

        public CellularDataPlan[] EnumeratePlans()
        {
            try
            {
                return m_ws.EnumeratePlans();
            }
            catch
            {
                throw;
            }
        }

        public CellularDataPlan[] EnumeratePlans(int planID)
        {
            try
            {
                return m_ws.EnumeratePlans(planID);
            }
            catch
            {
                throw;
            }
        }

        public IPSegments[] EnumerateIPSegments()
        {
            try
            {
                return m_ws.EnumerateIPSegments();
            }
            catch
            {
                throw;
            }
        }

        public bool GetCurrentPlanID(string MEID, ref int planID, ref bool isSuspended)
        {
            try
            {
                // planID and isSuspended are passed by reference for the client to fill alongside
                // the returned bool.
                return m_ws.GetCurrentPlanID(MEID, ref planID, ref isSuspended);
            }
            catch
            {
                throw;
            }
        }

        public bool ConfigurePlan(string MEID, int planID)
        {
            try
            {
                return m_ws.ConfigurePlan(MEID, planID);
            }
            catch
            {
                throw;
            }
        }

        public bool SuspendPlan(string MEID)
        {
            try
            {
                return m_ws.SuspendPlan(MEID);
            }
            catch
            {
                throw;
            }
        }

        public bool UnsuspendPlan(string MEID)
        {
            try
            {
                return m_ws.UnsuspendPlan(MEID);
            }
            catch
            {
                throw;
            }
        }

        public bool IsActivated(string MEID)
        {
            try
            {
                return m_ws.IsActivated(MEID);
            }
            catch
            {
                throw;
            }
        }

        public bool Activate(string MEID, string IPSegment, string dataPlan, string field1Description, string field2Description)
        {
            try
            {
                // The activation arguments go to the client unchanged; no validation happens here.
                return m_ws.Activate(MEID, IPSegment, dataPlan, field1Description, field2Description);
            }
            catch
            {
                throw;
            }
            
        }
    }
}
