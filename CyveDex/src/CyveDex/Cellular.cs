/*
 * Wraps a SOAP web-service proxy for managing cellular devices and adds local helpers around it.
 * Most public operations first copy the stored login onto the shared proxy. They then normalize
 * the device ID with GetRadioType to choose the CDMA or SIM form of the call, and for CDMA they
 * look up the device's phone number through a MobileConnections search before sending the request.
 * Plan lists are rebuilt by parsing pipe-separated key=value text taken from price-plan names. The
 * shoulder-tap helpers pack a callback IP and port into a binary frame, append a CRC, encode the
 * result as letters and send it by SMS, while the VPN helpers drive rasdial.exe. SetupWebService
 * has to run before any service call, because it is what sets the proxy URL.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Services;
using RPSM;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Net.NetworkInformation;
using CyveDex;
using CyveDex.PorthosAPIs;
using System.Net;
using DotRas;

namespace CyveDex
{
    /// <summary>
    /// Holds one search hit from the MobileConnections table, filled by Query with the normalized
    /// ID, the first record's IP and that record's phone number.
    /// </summary>
    internal class CellConnection
    {
        private string m_ip;
        public string IP
        {
            get
            {
                return m_ip;
            }
            set
            {
                m_ip = value;
            }
        }

        private string m_phoneNumber;
        public string PhoneNumber
        {
            get
            {
                return m_phoneNumber;
            }
            set
            {
                m_phoneNumber = value;
            }
        }

        private string m_MEID;
        public string MEID
        {
            get
            {
                return m_MEID;
            }
            set
            {
                m_MEID = value;
            }
        }
    }
    /// <summary>
    /// One price plan as built by ParsePlanFromName. EnumeratePlans overwrites PlanID with the
    /// record's Id, so the "0" default remains only on entries made elsewhere, such as the "No Plan
    /// Selected" entry.
    /// </summary>
    public class CellularDataPlan
    {
        /// <summary>  
        /// This member contains the Plan ID. This is an ID assigned and maintained externally.  
        /// </summary>  
        public string PlanID = "0";

        public string Name;
        public string SimpleName;
        public int DataPlanMax;
        public int SMSMax;
        

        /// <summary>
        /// Stays at SIM when the plan text has no PlanType key, because SIM is the enum's zero
        /// member.
        /// </summary>
        public Cellular.RadioTech PlanType;
    }
    /// <summary>
    /// One network segment row, copied field by field in EnumerateIPSegments; IPSeg comes from the
    /// record's IP.
    /// </summary>
    public class IPSegments
    {
        public string IPSeg;
        public string Name;
        public string OperatorName;
        public string APN;
    }

    /// <summary>
    /// Exposes the class to COM under this fixed GUID with ICellular as its event source interface;
    /// with ClassInterfaceType.None, COM clients reach it only through the interfaces it
    /// implements.
    /// </summary>
    [Guid("DD92D89C-0CCB-4C20-8C15-F11C607150F0")]
    [ComSourceInterfaces(typeof(ICellular))]
    [ClassInterface(ClassInterfaceType.None)]
    public class Cellular : ICellular
    {
        #region members
        #region Web Service Members
        /// <summary>
        /// A single proxy instance is shared by every call, and its Url and CredentialValue persist
        /// between calls, so a call that skips EstablishCredentials uses whatever login was set
        /// last.
        /// </summary>
        private PorthosWSF2 m_porthosWSF2;
        private string m_webServiceURL;
        private string m_webServiceUser;
        private string m_webServicePassword;
        private string m_webServicePartnerID;
        #endregion

        #region Web Proxy Members
        /// <summary>
        /// These proxy settings are only kept here; SetupWebProxy applies them to the process-wide
        /// default proxy.
        /// </summary>
        private string m_proxyURL;
        private string m_proxyPort;
        private bool m_useDefaultCredentials;
        private string m_proxyUser;
        private string m_proxyPassword;
        private string m_proxyDomain;
        #endregion

        private const int CDMA_MEIDLEN_HEX = 14;  //For a CDMA connection, the MEID must be in decimal, and must be 18 bytes in length
        /// <summary>
        /// ConvertCDMAMEIDHexToDec turns a 14-digit hex MEID into this 18-digit decimal form.
        /// </summary>
        private const int CDMA_MEIDLEN_DEC = 18;
        private const string SIM_MEID_MARKER = "89";      //For a SIM connection, the ICCID must start with this constant, and must be between 19 and 20 bytes in length
        private const int SIM_MEIDLEN_MIN = 19;
        private const int SIM_MEIDLEN_MAX = 20;
        private const int SIM_MEIDLEN_SHORT = 10;         //The ICCID6 module (at least) returns a 10 byte-shortened version of theICCID; add a "magic header" to lengthen it to 20 bytes
        private const string WGNUS_MAGIC_HEADER = "8901310690";

        #endregion

        #region Web Service utilities
        /// <summary>
        /// The proxy is created without a URL, so nothing can reach the service until
        /// SetupWebService assigns one.
        /// </summary>
        public Cellular()
        {
            m_porthosWSF2 = new PorthosWSF2();
        }

        /// <summary>
        /// Initializes the Web services object and passes authentication parameters
        /// </summary>
        /// <param name="webservicesURL"></param>
        /// <param name="user"></param>
        /// <param name="password"></param>
        public void SetupWebService(string webServiceURL, string webServiceUser, string webServicePassword, string webServicePartnerID)
        {
            //Store the credentials
            m_webServiceURL = webServiceURL;
            // The values are only stored here. EstablishCredentials copies them onto the proxy at
            // the start of each operation, so a later SetupWebService call takes effect on the
            // next operation.
            m_webServiceUser = webServiceUser;
            m_webServicePassword = webServicePassword;
            m_webServicePartnerID = webServicePartnerID;

            // Only the URL is applied right away.
            m_porthosWSF2.Url = m_webServiceURL;
        }

        /// <summary>
        /// Probes the stored URL with a plain GET, then calls Authenticate and maps the outcome to
        /// a WSConnectionStatus. A WebException is classed by its status: ConnectFailure gives
        /// BAD_PROXY_PORT, ConnectionClosed or NameResolutionFailure give WRONG_URL, ProtocolError
        /// gives NO_PROXY_CREDENTIALS, and any other status or exception leaves ERROR. When
        /// throwExceptions is set, the error is rethrown wrapped with the URL and details instead
        /// of being returned.
        /// </summary>
        public WSConnectionStatus TestWebConnection(bool throwExceptions, bool testAuthentication, out string errorMessage)
        {
            string webserviceURL = "";
            WSConnectionStatus retval = WSConnectionStatus.ERROR;
            errorMessage = string.Empty;
            webserviceURL = m_webServiceURL;

            try
            {
                HttpWebRequest webReq = HttpWebRequest.Create(webserviceURL) as HttpWebRequest;
                // 30000 ms, so an unreachable host fails after at most thirty seconds instead of
                // waiting for the default timeout.
                webReq.Timeout = 30000;

                //Get the response from the url
                using (HttpWebResponse webResponse = webReq.GetResponse() as HttpWebResponse)
                {
                    // GetResponse already throws for error statuses, so this check catches other
                    // non-200 answers such as redirects or 204. The Exception thrown here lands in
                    // the general catch and yields ERROR.
                    if (webResponse.StatusCode != HttpStatusCode.OK)
                    {
                        throw new Exception("Error locating web service");
                    }

                    // Authenticate needs the login on the proxy, so credentials are set only after
                    // the URL has answered. A WebException raised by Authenticate is classified
                    // the same way as one from the GET.
                    EstablishCredentials();

                    // An empty or whitespace token means the service answered but refused the
                    // login.
                    if (string.IsNullOrWhiteSpace(m_porthosWSF2.Authenticate()))
                    {
                        retval = WSConnectionStatus.WYLESS_AUTHENTICATION_FAIL;
                    }
                    else
                    {
                        retval = WSConnectionStatus.SUCCESS;
                    }
                }
            }
            catch (WebException wex)
            {
                switch (wex.Status)
                {
                    case WebExceptionStatus.ConnectFailure:
                        retval = WSConnectionStatus.BAD_PROXY_PORT;
                        break;
                    case WebExceptionStatus.ConnectionClosed:
                        retval = WSConnectionStatus.WRONG_URL;
                        break;
                    case WebExceptionStatus.NameResolutionFailure:
                        retval = WSConnectionStatus.WRONG_URL;
                        break;
                    case WebExceptionStatus.ProtocolError:
                        retval = WSConnectionStatus.NO_PROXY_CREDENTIALS;
                        break;
                    case WebExceptionStatus.UnknownError:
                        break;
                    default:
                        break;
                }
                // The full text, with the URL and exception details, is traced before the code
                // decides whether to throw or return.
                errorMessage = string.Format("Error testing connection to web service at \"{0}\":\r\n{1}", webserviceURL, wex);
                Trace.TraceError(errorMessage);

                if (throwExceptions)
                {
                    throw new Exception(errorMessage, wex);
                }
                else
                {
                    // The caller gets only the short message here, while the trace keeps the full
                    // text; the general catch below leaves the full text in errorMessage instead.
                    errorMessage = wex.Message;
                }
            }

            catch (Exception ex)
            {
                errorMessage = string.Format("Error testing connection to web service at \"{0}\":\r\n{1}", webserviceURL, ex);
                Trace.TraceError(errorMessage);
                retval = WSConnectionStatus.ERROR;
                if (throwExceptions)
                {
                    throw new Exception(errorMessage, ex);
                }
            }
            return retval;
        }


        /// <summary>
        /// Copies the stored login onto the proxy as a Credential. A partner ID that is null, empty
        /// or not a whole number is sent as 0, so "1234" becomes 1234 but "12a" becomes 0.
        /// </summary>
        public void EstablishCredentials()
        {
            long webServicePartnerID = 0;
            if (!string.IsNullOrEmpty(m_webServicePartnerID))
            {
                long.TryParse(m_webServicePartnerID, out webServicePartnerID);
            }

            Credential credentialValue = new Credential();
            credentialValue.Login = m_webServiceUser;
            credentialValue.Password = m_webServicePassword;
            credentialValue.PartnerId = webServicePartnerID;

            m_porthosWSF2.CredentialValue = credentialValue;
        }
        #endregion

        #region Proxy Utilities
        /// <summary>
        /// Initializes the web proxy settings.
        /// </summary>
        /// <param name="proxyURL"></param>
        /// <param name="proxyPort"></param>
        /// <param name="useDefaultCredentials"></param>
        /// <param name="proxyUser"></param>
        /// <param name="proxyPassword"></param>
        /// <param name="proxyDomain"></param>
        public void SetupWebProxy(bool useProxy, string proxyURL, string proxyPort, bool useDefaultCredentials, string proxyUser, string proxyPassword, string proxyDomain)
        {
            // WebRequest.DefaultWebProxy is process-wide, so clearing it affects every later
            // WebRequest in the application, not only this class's calls.
            if (WebRequest.DefaultWebProxy != null)
            {
                WebRequest.DefaultWebProxy.Credentials = null;
                WebRequest.DefaultWebProxy = null;
            }

            if (useProxy)
            {
                //Store the proxy settings
                m_proxyURL = proxyURL;
                // These fields are overwritten only when a proxy is used; with useProxy false they
                // keep their earlier values.
                m_proxyPort = proxyPort;
                m_useDefaultCredentials = useDefaultCredentials;
                m_proxyUser = proxyUser;
                m_proxyPassword = proxyPassword;
                m_proxyDomain = proxyDomain;

                int proxyPortNum = 0;
                // A port that does not parse becomes 0 and is passed to WebProxy as 0.
                int.TryParse(m_proxyPort, out proxyPortNum);

                WebProxy myProxy = new WebProxy(m_proxyURL, proxyPortNum);

                // Either the current Windows account's credentials or the given user, password and
                // domain are used, never both.
                if (m_useDefaultCredentials)
                {
                    myProxy.UseDefaultCredentials = true;
                }
                else
                {
                    myProxy.Credentials = new NetworkCredential(m_proxyUser, m_proxyPassword, m_proxyDomain);
                }

                WebRequest.DefaultWebProxy = myProxy;
            }
            else
            {
                if (WebRequest.DefaultWebProxy != null)
                {
                    WebRequest.DefaultWebProxy.Credentials = null;
                    WebRequest.DefaultWebProxy = null;
                }
            }
        }
        #endregion

        #region controller functions
        /// <summary>
        /// Sends one text message through the service, with the phone number placed in MSISDN and a
        /// fresh transaction ID for each send.
        /// </summary>
        public void SendSMS(string phoneNumber, string message)
        {
            EstablishCredentials();

            SendSMSType sendSmsType = new SendSMSType();
            sendSmsType.TextMessage = message;
            sendSmsType.MSISDN = phoneNumber;
            sendSmsType.TransactionId = GetTransactionID();

            m_porthosWSF2.SingleSendSMS(sendSmsType);

            return;
        }

        /// <summary>
        /// Activates one device on a plan, and GetRadioType normalizes MEID in place, so a 14-digit
        /// hex CDMA MEID is sent in its 18-digit decimal form. CDMA goes through a one-element bulk
        /// request and counts as a success when a batch ID comes back with "Success" or
        /// "In-Progress". SIM goes through the single-SIM call and needs "Success".
        /// field1Description is sent as AccountNumber and field2Description as UserName.
        /// </summary>
        public bool Activate(string MEID, string IPSegment, string planID, string field1Description, string field2Description)
        {
            bool success = false;

            EstablishCredentials();
            if (GetRadioType(ref MEID) == RadioTech.CDMA)
            {
                BulkActivateCDMAInputType[] inputs = new BulkActivateCDMAInputType[1];
                BulkActivateCDMAInputType input = new BulkActivateCDMAInputType();

                input.IMEI = MEID;
                input.PricePlanId = planID;
                // The normalized MEID is used for both IMEI and NetworkID.
                input.NetworkID = MEID;
                input.Network = NetworkType.CDMA;
                input.SegmentIP = IPSegment;
                input.AccountNumber = field1Description;
                input.UserName = field2Description;
                inputs[0] = input;

                string txnID = GetTransactionID();

                BulkResponseType resp = m_porthosWSF2.BulkActivateCDMA(inputs, txnID, null);

                // A missing BatchId counts as failure whatever Result says.
                if (resp != null && resp.BatchId != null)
                {
                    if (resp.Result.Equals("Success") || resp.Result.Equals("In-Progress"))
                    {
                        success = true;
                    }
                }
            }
            else
            {
                ActivateInputType input = new ActivateInputType();
                input.SIMNo = MEID;
                input.PricePlanId = planID;
                input.SegmentIP = IPSegment;
                input.TransactionId = GetTransactionID();
                input.AccountNumber = field1Description;
                input.UserName = field2Description;

                if (m_porthosWSF2.SingleActivateSIM(input).Result.Equals("Success"))
                {
                    success = true;
                }
            }

            return success;
        }
        /// <summary>
        /// Moves a device to another plan, and a planID of 0 returns false without calling the
        /// service. CDMA devices are addressed by the phone number found through a
        /// MobileConnections search. Their bulk call counts as a success only when it reports
        /// "In-Progress" or "InProgress", so an immediate "Success" reads as false. SIM devices use
        /// the single change call and need "Success".
        /// </summary>
        public bool ConfigurePlan(string MEID, int planID)
        {
            bool success = false;

            EstablishCredentials();
            if (planID == 0)
            {
                success = false;
            }
            else
            {
                PlanInputType input = new PlanInputType();
                if (GetRadioType(ref MEID) == RadioTech.CDMA)
                {
                    string IP = "";
                    string cellPhone = "";

                    // If the search finds no record, cellPhone stays empty and that empty string
                    // is sent as the connection.
                    GetIPAndCellPhoneFromMEID(ref MEID, ref IP, ref cellPhone);

                    BulkChangePlanDeviceInputType[] inputs = new BulkChangePlanDeviceInputType[1];
                    BulkChangePlanDeviceInputType input2 = new BulkChangePlanDeviceInputType();

                    input2.PricePlanId = planID.ToString();
                    input2.Connection = cellPhone;
                    input2.Network = NetworkType.CDMA;
                    inputs[0] = input2;

                    string txnID = GetTransactionID();

                    BulkResponseType resp = m_porthosWSF2.BulkChangePlanCDMA(inputs, txnID, null);

                    if (resp.Result.Equals("In-Progress") || resp.Result.Equals("InProgress"))
                    {
                        success = true;
                    }
                }
                else
                {
                    input.SIMNo = MEID;
                    input.PricePlanId = planID.ToString();
                    input.TransactionId = GetTransactionID();
                    if (m_porthosWSF2.SingleChangePlan(input).Result.Equals("Success"))
                    {
                        success = true;
                    }
                }
            }

            return success;
        }
        /// <summary>
        /// Suspends service for one device, using the same CDMA lookup and bulk-result rule as
        /// ConfigurePlan; the SIM path needs "Success" from the single suspend call.
        /// </summary>
        public bool SuspendPlan(string MEID)
        {
            bool success = false;

            EstablishCredentials();

            PlanInputType input = new PlanInputType();
            SuspendInputType input2 = new SuspendInputType();
            if (GetRadioType(ref MEID) == RadioTech.CDMA)
            {
                BulkSuspendDeviceInputType[] inputs = new BulkSuspendDeviceInputType[1];
                BulkSuspendDeviceInputType input3 = new BulkSuspendDeviceInputType();

                string IP = "";
                string cellPhone = "";

                GetIPAndCellPhoneFromMEID(ref MEID, ref IP, ref cellPhone);

                input3.Connection = cellPhone;
                input3.Network = NetworkType.CDMA;
                inputs[0] = input3;

                BulkResponseType resp = m_porthosWSF2.BulkSuspendCDMA(inputs, GetTransactionID(), null);

                if (resp.Result.Equals("In-Progress") || resp.Result.Equals("InProgress"))
                {
                    success = true;
                }
            }
            else
            {
                input2.SIMNo = MEID;
                input2.TransactionId = GetTransactionID();
                if (m_porthosWSF2.SingleSuspendSIM(input2).Result.Equals("Success"))
                {
                    success = true;
                }
            }

            return success;
        }
        /// <summary>
        /// Restores a suspended device. The CDMA bulk request carries both the looked-up phone
        /// number and the normalized MEID, and its result is judged as in SuspendPlan.
        /// </summary>
        public bool UnsuspendPlan(string MEID)
        {
            bool success = false;

            EstablishCredentials();

            PlanInputType input = new PlanInputType();
            SuspendInputType input2 = new SuspendInputType();
            if (GetRadioType(ref MEID) == RadioTech.CDMA)
            {
                BulkDeviceInputType[] inputs = new BulkDeviceInputType[1];
                BulkDeviceInputType input3 = new BulkDeviceInputType();

                string IP = "";
                string cellPhone = "";

                GetIPAndCellPhoneFromMEID(ref MEID, ref IP, ref cellPhone);

                input3.Connection = cellPhone;
                input3.NetworkID = MEID;
                input3.Network = NetworkType.CDMA;
                inputs[0] = input3;

                string txnID = GetTransactionID();

                BulkResponseType resp = m_porthosWSF2.BulkRestoreCDMA(inputs, txnID, null);

                if (resp.Result.Equals("In-Progress") || resp.Result.Equals("InProgress"))
                {
                    success = true;
                }
            }
            else
            {

                InputType input5 = new InputType();
                input5.SIMNo = MEID;
                input5.TransactionId = GetTransactionID();

                if (m_porthosWSF2.SingleRestoreSIM(input5).Result.Equals("Success"))
                {
                    success = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Reports whether the service lists the device as "Active", compared case-sensitively. The
        /// CDMA branch sets credentials through GetIPAndCellPhoneFromMEID, but the SIM branch does
        /// no credential setup itself and uses whatever CredentialValue the proxy already holds.
        /// </summary>
        public bool IsActivated(string MEID)
        {
            bool isActivated = false;

            if (GetRadioType(ref MEID) == RadioTech.CDMA)
            {
                DeviceInputType input = new DeviceInputType();
                string IP = "";
                string cellPhone = "";

                GetIPAndCellPhoneFromMEID(ref MEID, ref IP, ref cellPhone);

                input.Connection = cellPhone;
                input.TransactionId = GetTransactionID();
                input.Network = NetworkType.CDMA;

                DeviceResponseType resp = m_porthosWSF2.SingleCDMAInquiry(input);

                if (resp.Result.Equals("Failed"))
                {
                    Trace.Assert(true, "SingleCDMAInquiry failed");
                }

                if (resp != null && resp.Status.Equals("Active"))
                {
                    isActivated = true;
                }
            }
            else
            {
                InputType input2 = new InputType();
                input2.SIMNo = MEID;
                input2.TransactionId = GetTransactionID();

                ResponseType resp = m_porthosWSF2.SingleSIMInquiry(input2);

                if (resp != null && resp.Status.Equals("Active"))
                {
                    isActivated = true;
                }
            }

            return isActivated;
        }

        /// <summary>
        /// Builds the transaction ID from a fixed prefix and the local clock's tick count, in
        /// 100-nanosecond units. Two calls within the same tick therefore get the same ID.
        /// </summary>
        private string GetTransactionID()
        {
            return "IXDALIN" + DateTime.Now.Ticks.ToString();
        }

        /// <summary>
        /// Returns true when a MobileConnections record exists for the ID. IP and cellPhone are
        /// overwritten only with non-empty values from that record, so the caller's values survive
        /// when a field is missing. MEID itself is left as passed, because Query normalizes its own
        /// copy.
        /// </summary>
        public bool GetIPAndCellPhoneFromMEID(ref string MEID, ref string IP, ref string cellPhone)
        {
            bool ret = false;

            EstablishCredentials();

            CellConnection conn = Query(MEID);
            if (conn != null)
            {
                ret = true;
                if (!string.IsNullOrEmpty(conn.IP))
                {
                    IP = conn.IP;
                }
                if (!string.IsNullOrEmpty(conn.PhoneNumber))
                {
                    cellPhone = conn.PhoneNumber;
                }
            }

            return ret;
        }

    

        /// <summary>
        /// Finds the first MobileConnections record whose SIMID equals the normalized ID, and
        /// returns null when the search yields nothing. Normalizing again does no harm when callers
        /// already did it, since an 18-digit decimal value or a 19- or 20-digit SIM value passes
        /// through GetRadioType unchanged.
        /// </summary>
        private CellConnection Query(string ID)
        {
            CellConnection retObject = null;
            string key = ID;
            GetRadioType(ref key);
            // Single quotes are doubled before the value goes inside the quoted filter, so an ID
            // such as O'1 becomes 'O''1'.
            string sqlFilter = "SIMID = '" + EscapeFilterValue(key) + "'";

            SearchResult searchResult = m_porthosWSF2.Search(sqlFilter, SearchTableName.MobileConnections, GetTransactionID());
            if (searchResult != null && searchResult.records != null && searchResult.records.Length != 0)
            {
                retObject = new CellConnection();
                // The records are copied into a typed array, but only the first one is read, so
                // duplicate SIMIDs beyond it are ignored.
                MobileConnection[] array = new MobileConnection[searchResult.records.Length];
                searchResult.records.CopyTo(array, 0);
                retObject.IP = array[0].IP;
                retObject.MEID = key;
                retObject.PhoneNumber = array[0].Phone;
            }

            return retObject;
        }

        /// <summary>
        /// Doubles each single quote, the usual SQL way to keep one inside a quoted literal; null
        /// passes through as null.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Gets the current Plan ID Assigned
        /// </summary>
        /// <param name="ID">SIM ID or CDMA ID</param>
        /// <param name="planID">returned Plan ID</param>
        /// <param name="isSuspended">Is the device suspeneded</param>
        /// <returns>success</returns>
        public bool GetCurrentPlanID(string ID, ref int planID, ref bool isSuspended)
        {
            bool success = false;
            string key = ID;
            GetRadioType(ref key);
            // planID is reset to 0 up front so a failed lookup reports 0, but isSuspended keeps
            // the caller's value when nothing is found.
            planID = 0;
            EstablishCredentials();

            MobileConnection mobileConnection = null;

            string sqlFilter = String.Format("SIMID = '{0}'", EscapeFilterValue(key));

            SearchResult retVal = m_porthosWSF2.Search(sqlFilter, SearchTableName.MobileConnections, GetTransactionID());

            if (retVal != null && retVal.records != null && retVal.records.Length > 0)
            {

                mobileConnection = (MobileConnection)retVal.records[0];

                if (mobileConnection != null)
                {
                    planID = mobileConnection.PlanID;
                    // An ActivationStatus of false is read as suspended.
                    isSuspended = !mobileConnection.ActivationStatus;
                    success = true;
                }
            }

            return success;
        }

        /// <summary>
        /// Enumerate the devices data plans and return a CellularDataPlan[] object
        /// </summary>
        /// <param name="planID">If this parm != -1, then we will only return the broadband or the sms plan</param>
        /// <returns></returns>
        public CellularDataPlan[] EnumeratePlans(int planID)
        {
            CellularDataPlan[] cellularDataPlan = null;

            CellularDataPlan[] allPlans = EnumeratePlans();

            CellularDataPlan currentPlan = null;

            int resultCount = 0;

            bool foundPlan = false;

            string plansPrefix = "";

            int index;

            // A planID of -1 returns the full list as is, which is null when the service returned
            // no plans.
            if (planID == -1)
            {
                //Return both plans;
                cellularDataPlan = allPlans;
            }
            else
            {
                if (allPlans == null)
                {
                    allPlans = new CellularDataPlan[0];
                }

                int currentPlanID;

                // The first plan whose PlanID parses to the requested number wins; a PlanID that
                // does not parse counts as 0.
                foreach (CellularDataPlan plan in allPlans)
                {
                    int.TryParse(plan.PlanID, out currentPlanID);
                    if (planID == currentPlanID)
                    {
                        foundPlan = true;

                        // The prefix is the plan name up to its first space, so "Gold Data" gives
                        // "Gold". A name with no space, or a null name, leaves the prefix empty,
                        // and because every name starts with "" the later filter then keeps every
                        // plan of the same PlanType.
                        index = (plan.Name ?? "").IndexOf(' ');
                        if (index != -1)
                        {
                            plansPrefix = plan.Name.Substring(0, index);
                        }
                        currentPlan = plan;
                        break;
                    }
                }
                if (foundPlan && currentPlan != null && plansPrefix != null)
                {
                    //Now get the count that start with the field we are looking for... We want either the broadband or the sms plan.
                    foreach (CellularDataPlan plan in allPlans)
                    {
                        // Counts first and fills in a second pass, so the result array has the
                        // exact size. For example, plans "Gold Data" (5, SIM), "Gold SMS" (6, SIM)
                        // and "Silver Data" (7, SIM) with planID 5 give prefix "Gold" and return
                        // the two Gold plans. This is a plain prefix test, so "Golden X" of the
                        // same type would also match. The found plan always matches itself, so
                        // resultCount is at least 1.
                        if ((plan.Name ?? "").StartsWith(plansPrefix) && plan.PlanType == currentPlan.PlanType)
                        {
                            resultCount++;
                        }
                    }
                    if (resultCount > 0)
                    {
                        cellularDataPlan = new CellularDataPlan[resultCount];
                        int resultIndex = 0;
                        foreach (CellularDataPlan plan in allPlans)
                        {
                            if ((plan.Name ?? "").StartsWith(plansPrefix) && plan.PlanType == currentPlan.PlanType)
                            {
                                cellularDataPlan[resultIndex] = plan;
                                resultIndex++;
                            }
                        }
                    }
                }
                else
                {
                    //It must have been a plan this device didn't have in RPS (SIM Device)
                    //We will just return all the plans and add a no plan selected string.
                    cellularDataPlan = new CellularDataPlan[allPlans.Length + 1];
                    // When the requested plan is not in the list, every plan is returned followed
                    // by one extra "No Plan Selected" entry whose PlanID is the default "0". If no
                    // plans came back at all, the result is just that one entry.
                    int count = 0;
                    foreach (CellularDataPlan plan in allPlans)
                    {
                        cellularDataPlan[count] = plan;
                        count++;
                    }

                    CellularDataPlan nonValidOption = new CellularDataPlan();
                    nonValidOption.Name = "No Plan Selected";
                    nonValidOption.SimpleName = "No Plan Selected";
                    cellularDataPlan[count] = nonValidOption;
                }
            }
            return cellularDataPlan;
        }



        /// <summary>
        /// Build and return the Cellular data plans to the caller in an array of CellularDataPlan objects
        /// </summary>
        /// <returns></returns>
        public CellularDataPlan[] EnumeratePlans()
        {
            EstablishCredentials();

            //This query get's all PricePlans for the current CompanyID
            CellularDataPlan[] cellularDataPlan = null;

            long companyID = 0;
            long.TryParse(m_webServicePartnerID, out companyID);
            // Loads every price plan for the company, using the partner ID as COMPANYID (0 when it
            // does not parse). The Name condition matches any name as well as a null one, and null
            // is returned when nothing is found.
            string query = string.Format("COMPANYID = {0} AND (Name like '%' or Name is null)", companyID);

            SearchResult queryResult = m_porthosWSF2.Search(query, SearchTableName.PricePlan, GetTransactionID());

            if (queryResult != null && queryResult.records != null && queryResult.records.Length != 0)
            {
                int index = 0;
                cellularDataPlan = new CellularDataPlan[queryResult.records.Length];
                PricePlan[] array = new PricePlan[queryResult.records.Length];
                queryResult.records.CopyTo(array, 0);
                foreach (PricePlan plan in array)
                {
                    // Each record's Name text is parsed into a plan, its Id becomes PlanID, and
                    // the array keeps the order of the search records.
                    cellularDataPlan[index] = ParsePlanFromName(plan.Name);
                    cellularDataPlan[index].PlanID = plan.Id;
                    
                    index++;
                }
            }
            return cellularDataPlan;
        }

        /// <summary>
        /// This function is used to create a structure of typeIPSegments.
        ///  These structures are used in the WYless Server dbo.NetworkSegments table 
        ///  and matched with the port the unit communicates to RPS with, the unit will 
        ///  only communicate to the port assigned above dedicated in this IPSegments structure 
        ///  and so on are returned.
        /// </summary>
        /// <returns></returns>
        public IPSegments[] EnumerateIPSegments()
        {
            // Searches NetworkSegments with an empty filter, so every row the service returns is
            // mapped into an IPSegments entry; null is returned when none come back.
            EstablishCredentials();

            IPSegments[] ipSegments = null;
            string query = string.Empty;
            SearchResult queryResult = m_porthosWSF2.Search(query, SearchTableName.NetworkSegments, GetTransactionID());

            if (queryResult != null && queryResult.records != null && queryResult.records.Length != 0)
            {
                NetworkSegment[] array = new NetworkSegment[queryResult.records.Length];
                ipSegments = new IPSegments[queryResult.records.Length];
                queryResult.records.CopyTo(array, 0);
                int index = 0;
                foreach (NetworkSegment networkSegment in array)
                {
                    ipSegments[index] = new IPSegments();
                    ipSegments[index].APN = networkSegment.APN;
                    ipSegments[index].Name = networkSegment.Name;
                    ipSegments[index].OperatorName = networkSegment.OperatorName;
                    ipSegments[index].IPSeg = networkSegment.IP;
                    index++;
                }
            }
            return ipSegments;
        }


        /// <summary>
        /// Parse a string from WYLESS after a GetPlansList call that contained the CompanyNmae or Plan name - these fields are keyed.
        /// Until the WYLESS WS exposes the individual KVP fields, do a manual parse.
        /// </summary>
        /// <param name="planName">The KVP string from the query</param>
        /// <returns>A CellularDataPlan object that contains the components of the KVP plan string</returns>
        private CellularDataPlan ParsePlanFromName(string planName)
        {
            // Splits on '|' and passes each piece to ParseOnePlanElement, with a null name treated
            // as empty. For example, "Name=Gold Data|DataplanMax=2048|SMSMax=100|PlanType=GSM"
            // gives Name "Gold Data", DataPlanMax 2, SMSMax 100 and PlanType SIM.
            CellularDataPlan retval = new CellularDataPlan();

            string[] kvp = (planName ?? string.Empty).Split('|');
            for (int i = 0; i < kvp.Length; i++)
            {
                ParseOnePlanElement(kvp[i], ref retval);
            }
            return (retval);
        }

        private void ParseOnePlanElement(string oneElement, ref CellularDataPlan onePlan)
        {
            // A piece with no '=', or with more than one because its value contains '=', is
            // skipped whole. Keys are trimmed and matched case-sensitively, and unknown keys are
            // ignored.
            string[] kvp = oneElement.Split('=');
            if (kvp.Length == 2)
            {
                string field = kvp[0].Trim();
                string value = kvp[1].Trim();

                switch (field)
                {
                    case "Name":
                        onePlan.Name = value;
                        break;
                    case "DataplanMax":
                        // A value that does not parse leaves 0. Positive values are divided by
                        // 1024 with integer division, so 1500 becomes 1 and 512 becomes 0.
                        int.TryParse(value, out onePlan.DataPlanMax);
                        if (onePlan.DataPlanMax > 0)
                        {
                            onePlan.DataPlanMax = onePlan.DataPlanMax / 1024;
                        }
                        break;
                    case "SMSMax":
                        int.TryParse(value, out onePlan.SMSMax);
                        
                        break;
                    case "SimpleName":
                        onePlan.SimpleName = value;
                        break;
                    case "PlanType":
                        // Only the exact text "GSM" maps to SIM; any other value, including "gsm",
                        // maps to CDMA.
                        if (value.Equals("GSM"))
                            onePlan.PlanType = RadioTech.SIM;
                        else
                            onePlan.PlanType = RadioTech.CDMA;
                        break;
                }
            }
        }

        #endregion

        #region "support functions"
        /// <summary>
        /// Classifies an ID and rewrites it in place into the form the service expects. A
        /// 10-character value first gets the fixed header prepended, making 20 characters, and is
        /// then tested like any other. A value of 19 or 20 characters starting with "89" is SIM and
        /// left as is. Anything else is CDMA, and a 14-character CDMA value is converted from hex
        /// to 18-digit decimal. Running it again on its own output changes nothing.
        /// </summary>
        public RadioTech GetRadioType(ref string ID)
        {
            RadioTech radioType = RadioTech.CDMA;
            if (ID != null)
            {
                if (ID.Length == SIM_MEIDLEN_SHORT)
                {
                    ID = WGNUS_MAGIC_HEADER + ID;
                }

                if ((ID.Length == SIM_MEIDLEN_MIN || ID.Length == SIM_MEIDLEN_MAX) && ID.StartsWith(SIM_MEID_MARKER))
                {
                    radioType = RadioTech.SIM;
                }
            }

            if (radioType == RadioTech.CDMA)
            {
                ConvertCDMAMEIDHexToDec(ref ID);
            }

            return radioType;
        }

        /// <summary>
        /// Splits the 14 hex digits into groups of 8 and 6, converts each to decimal and pads them
        /// to 10 and 8 digits. For example, "A0000000000001" gives 2684354560 and 00000001, so the
        /// result is "268435456000000001". The largest parts, FFFFFFFF and FFFFFF, give 4294967295
        /// and 16777215, so a converted result is always 18 digits. Other lengths are left alone,
        /// and non-hex characters make the parse throw.
        /// </summary>
        private void ConvertCDMAMEIDHexToDec(ref string ID)
        {
            if (ID.Length == CDMA_MEIDLEN_HEX)
            {
                string part1 = ID.Substring(0, 8);
                string part2 = ID.Substring(8, 6);
                Int64 HexMeid1 = Int64.Parse(part1, System.Globalization.NumberStyles.HexNumber);
                Int64 HexMeid2 = Int32.Parse(part2, System.Globalization.NumberStyles.HexNumber);
                string result = string.Format("{0:0000000000}{1:00000000}", HexMeid1, HexMeid2);

                if (result.Length == CDMA_MEIDLEN_DEC)
                {
                    ID = result;
                }
            }
        }
        /// <summary>
        /// The access of the network must be made via shoulder tapping the Ixdalin / SST 601 device
        /// </summary>
        /// <param name="callBackIP">The IP that we need to send to the device</param>
        /// <param name="callBackPort">The Port that we need to send to the device</param>
        /// <returns></returns>
        public string FormatShoulderTapPacket(string callBackIP, string callBackPort)
        {
            // Builds the callback text: a fixed readable header, then the encoded frame of IP
            // bytes, two port bytes, four random bytes and a CRC. For IPv4 the frame before the
            // CRC is 10 bytes. Both arguments must be non-empty, otherwise an empty string is
            // returned.
            string result = "";
            if (!string.IsNullOrEmpty(callBackIP) && !string.IsNullOrEmpty(callBackPort))
            {
                result = "RPS Callback Request  ";

                byte[] myIPBytes = GetIPAsByteArray(callBackIP);

                byte[] data = null;

                byte[] preChkSum;
                //add 6 for the Serial Port and the Random Seq

                if (myIPBytes != null && myIPBytes.Length > 0)
                {

                    // Room for the IP bytes plus 2 port bytes and 4 random bytes.
                    data = new byte[(6 + myIPBytes.Length)];
                    Array.Copy(myIPBytes, 0, data, 0, myIPBytes.Length);
                }

                int index = myIPBytes.Length;
 
                    if(callBackPort.Length >0)
                    {
                    //add Serial Port Hex equivalent
                    int callBackPortInt =0;
                    int.TryParse(callBackPort, out callBackPortInt);

                    // Only the low 16 bits of the port are sent. On a little-endian host
                    // tmpSerial[0] is the low byte, so writing [1] and then [0] puts the high byte
                    // first; port 5000 (0x1388) becomes 0x13, 0x88.
                    byte[] tmpSerial = BitConverter.GetBytes(callBackPortInt);
                    //For Serial Port Endian it the opposite of what we think, like flipping the endians before sending, according to Wyless...
                    data[index++] = tmpSerial[1];
                    data[index++] = tmpSerial[0];
                    }

                //Add the Hex equivalent of the Random Seq  -  Random Array

                byte[] randArray = new byte[4];

                //Filled the array with random values.
                using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    // Four bytes from the cryptographic generator make each packet different, even
                    // for the same IP and port.
                    rng.GetBytes(randArray);
                }

                //Populate the Data Array with the newly create random array.
                for (int i = 0; i < 4; i++)
                {
                    data[index++] = randArray[i];
                }

                //Generate CRC values. 
                byte[] newCrcValue = new RPSM.IxdalinDH().GetCRC(data);

                // The frame is followed by the CRC bytes, and the whole buffer is then encoded as
                // text.
                preChkSum = new byte[data.Length + newCrcValue.Length];

                //Copy the data to preChkSum.
                System.Array.Copy(data, 0, preChkSum, 0, data.Length);

                //Copy the crc to preChkSum.
                System.Array.Copy(newCrcValue, 0, preChkSum, data.Length, newCrcValue.Length);

                //This next function call will encode the binary data as text.
                string tmpString = BKEncode(preChkSum);

                result = result + tmpString;

            }

            return (result);
        }


        /// <summary>
        /// Turns each byte into two lowercase letters: the high nibble plus 0x62 gives 'b' to 'q',
        /// and the low nibble plus 0x6b gives 'k' to 'z'. Byte 0x3A becomes "eu" (3+0x62 is 'e',
        /// 10+0x6b is 'u'). The output is twice the input length.
        /// </summary>
        private string BKEncode(Byte[] binary)
        {
            Char[] temp = new Char[binary.Length * 2];
            int i;
            Byte high = 0;
            Byte low = 0;
            for (i = 0; i < binary.Length; i++)
            {
                high = (Byte)(binary[i] >> 4);
                temp[i * 2] = (Char)(high + 0x62);

                low = (Byte)(binary[i] & 0x0F);
                temp[i * 2 + 1] = (Char)(low + 0x6b);
            }

            return (new String(temp));
        }

        /// <summary>
        /// IPv4 text gives 4 bytes and IPv6 text gives 16.
        /// </summary>
        private byte[] GetIPAsByteArray(string ipAddress)
        {
            System.Net.IPAddress cellIPAddress;
            System.Net.IPAddress.TryParse(ipAddress, out cellIPAddress);
            return cellIPAddress.GetAddressBytes();
        }

        /// <summary>
        /// Dials a VPN connection by name through rasdial.exe. User and password go on the command
        /// line unquoted and separated by spaces, so a value containing a space or double quote is
        /// rejected before dialing. The exit code is returned as a VPNConnectStatus when it is a
        /// defined member, and any other code gives ERROR; for example, 691 gives INVALID_USERPASS
        /// and 5 gives ERROR.
        /// </summary>
        public VPNConnectStatus ConnectToVPN(string VPN, string user, string password)
        {
            VPNConnectStatus retVal = VPNConnectStatus.ERROR;

            if (user.Contains(" ") || user.Contains("\""))
            {
                retVal = VPNConnectStatus.INVALID_USERNAME_FORMAT;
            }
            else if (password.Contains(" ") || password.Contains("\""))
            {
                retVal = VPNConnectStatus.INVALID_PASSWORD_FORMAT;
            }
            else
            {
                // The VPN name is quoted after its own quotes are removed, so a name with spaces
                // stays one argument.
                string parms = string.Format("\"{0}\" {1} {2}", StripQuotes(VPN), user, password);
                int result = callRasDialForVPN(parms);
                if (Enum.IsDefined(typeof(VPNConnectStatus), result))
                {
                    retVal = (VPNConnectStatus)result;
                }
            }
            return (retVal);
        }

        public void DisconnectFromVPN(string VPN)
        {
            // The /d switch asks rasdial to hang up that connection; the exit code is not used.
            string parms = string.Format("\"{0}\" /d", StripQuotes(VPN));
            int result = callRasDialForVPN(parms);
        }

        private static string StripQuotes(string value)
        {
            return value == null ? null : value.Replace("\"", "");
        }

        /// <summary>
        /// Starts rasdial.exe with no window and redirected streams, waits for it to finish and
        /// returns its exit code; 0 is returned if the process does not start.
        /// </summary>
        private int callRasDialForVPN(string parameterString)
        {
            int retVal = 0;

            System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo("rasdial.exe", parameterString);
            procStartInfo.UseShellExecute = false;
            procStartInfo.RedirectStandardError = true;
            procStartInfo.RedirectStandardInput = true;
            procStartInfo.RedirectStandardOutput = true;
            procStartInfo.CreateNoWindow = true;
            procStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

            System.Diagnostics.Process proc = new System.Diagnostics.Process();

            proc.StartInfo = procStartInfo;
            bool blnRet = proc.Start();
            System.IO.StreamReader procStdOutput=null;
            System.IO.StreamReader procStdError=null;
            if (blnRet)
            {
                procStdOutput = proc.StandardOutput;
                procStdError = proc.StandardError;
                proc.WaitForExit();
                if (proc.HasExited)
                {
                    retVal = proc.ExitCode;

                    string output = string.Format("Exit Code :[{0}] - ", retVal.ToString());
                    output += procStdOutput.ReadToEnd();
                    output += procStdError.ReadToEnd();
                }
            }


            if(procStdOutput != null)
            {
                procStdOutput.Close();   
            }

            if (procStdError != null)
            {
                procStdError.Close();
            }

            proc.WaitForExit();

            return retVal;
        }

        /// <summary>
        /// Sends the packet from FormatShoulderTapPacket by SMS; with an empty ip or port the
        /// message text is empty.
        /// </summary>
        public void SendShoulderTap(string phoneNumber, string ip, string port)
        {
            string callBackInfo = FormatShoulderTapPacket(ip, port);
            SendSMS(phoneNumber, callBackInfo);
            return;
        }

        /// <summary>
        /// This method send the B450 ShoulderTap to the radio
        /// </summary>
        /// <param name="phoneNumber"></param>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <param name="accNumber"></param>
        /// <param name="panelType"></param>
        public void SendShoulderTapB450(string phoneNumber, string ipAddress, string port, string accNumber, int panelType)
        {
            // Builds the CMD43 text and sends it by SMS to the given number.
            string cmd43 = BuildEncodedCMD43(ipAddress, port, accNumber, panelType);
            SendSMS(phoneNumber, cmd43);
            return;
        }

        /// <summary>
        /// Format the Shoulder Tap packet for the B450
        /// </summary>
        /// <param name="callBackIP"></param>
        /// <param name="callBackPort"></param>
        /// <returns></returns>
        public string BuildEncodedCMD43(string callBackIP, string callBackPort, string acctNumber, int panelType)
        {
            // Builds the "%4;"-prefixed text from the IP, two port bytes, the fixed 22-byte block,
            // then the account, filler, panel type and zero fields, one checksum byte and the CRC.
            // Everything after the prefix is encoded with BKEncode. Both IP and port must be
            // non-empty, otherwise an empty string is returned.
            string result = "";

            byte[] temp = new byte[] { 
                0x44, 0x00, 0x37, 0x81, 0x00, 0x00, 0x00, 0x00, //Length of Packet, not including CRC
                0x00, 0x00, 0x00, 0x00, 0x00, 0x01, 0xCC, 0x00, //Device Config-Flags for CRC and ACK - Complete Dev record
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00
            };

            // These gap sizes are used only to size the buffer below.
            int EmptyGap = 31;                  //# of empty bytes between Dev Config CRC and Comm CMD (CMD-ID and CRC shared with Dev Config)
            int CRCGap = 2;                     //# of bytes between Comm CMD CRC and Comm CMD ID
            int BlankIP = 12;                   //# of empty bytes between Comm Config CRC and Real records get data - namely Username
            int IMEI = SIM_MEIDLEN_SHORT;                   //Length of the IMEI in bytes
            int PortIP = 6;


            if (!string.IsNullOrEmpty(callBackIP) && !string.IsNullOrEmpty(callBackPort))
            {
                result = "%4;";

                byte[] myIPBytes = GetIPAsByteArray(callBackIP);

                // The buffer is 6 + 22 + 31 + 2 = 61 bytes. Traced for an IPv4 address, the IP
                // ends at 4, the port at 6, the block at 28, the length byte at 29 and the account
                // fields at 34. The 12 filler bytes end at 46, the three fixed bytes at 49 and the
                // 10 zero bytes at 59, and the checksum goes in slot 60, the last one.
                byte[] data = new byte[PortIP + temp.Length + EmptyGap + CRCGap];
                int index = 0;

                

                if (myIPBytes != null && myIPBytes.Length > 0)
                {
                    Array.Copy(myIPBytes, 0, data, 0, myIPBytes.Length);
                }

                index = myIPBytes.Length;
                if (callBackPort.Length > 0)
                {
                    // Serial Port - In 'Little Endian' format 
                    int callBackPortInt = 0;
                    int.TryParse(callBackPort, out callBackPortInt);

                    byte[] tmpSerial = BitConverter.GetBytes(callBackPortInt);
                    // On a little-endian host this writes the port's high byte first, in the same
                    // order as FormatShoulderTapPacket.
                    data[index++] = tmpSerial[1];
                    data[index++] = tmpSerial[0];
                }

                Array.Copy(temp, 0, data, index, temp.Length);
                index += temp.Length;

                // Writes the constant's value, 10, as one byte.
                data[index++] = SIM_MEIDLEN_SHORT;

                // Util.StringToByteArray is asked for 4 bytes, but only the first two are written,
                // after three zero bytes.
                byte[] acctNum = Util.StringToByteArray(acctNumber, 4);
                data[index++] = 0x00;
                data[index++] = 0x00;
                data[index++] = 0x00;
                data[index++] = acctNum[0];
                data[index++] = acctNum[1];

                for (int i = 0; i < BlankIP; i++)
                {
                    // Twelve 0xff filler bytes.
                    data[index++] = 0xff;
                }

                data[index++] = 0xdb;
                data[index++] = 0x42;
                // panelType is cast to one byte, so only its low 8 bits are kept.
                data[index++] = (byte)panelType;

                for (int i = 0; i < IMEI; i++)
                {
                    data[index++] = 0x00;
                }

                // Steps over one slot so the checksum lands at the last index (60 for IPv4);
                // Util.CalculateChkSum sees the whole buffer while that slot still holds zero.
                index++;
                data[index] = Util.CalculateChkSum(data);                

                //Generate CRC values. 
                byte[] newCrcValue = new RPSM.IxdalinDH().GetCRC(data);

                // The data plus the CRC, which is then letter-encoded like the other shoulder-tap
                // packet.
                byte[] preChkSum = new byte[data.Length + newCrcValue.Length];

                //Copy the data to preChkSum.
                System.Array.Copy(data, 0, preChkSum, 0, data.Length);

                //Copy the crc to preChkSum.
                System.Array.Copy(newCrcValue, 0, preChkSum, data.Length, newCrcValue.Length);

                //This next function call will encode the binary data as text.
                string tmpString = BKEncode(preChkSum);

                result = result + tmpString;
            }

            return (result);
        }
        #endregion

        #region Enums
        /// <summary>
        /// The radio family that decides which service calls an operation uses; GetRadioType yields
        /// SIM or CDMA.
        /// </summary>
        public enum RadioTech
        {
            SIM = 0,
            CDMA = 1,
            UNKNOWN = 2
        }

        /// <summary>
        /// The negative values come from ConnectToVPN's own checks, and the others are matched
        /// against rasdial exit codes through Enum.IsDefined, so adding a member here changes which
        /// exit codes are reported.
        /// </summary>
        public enum VPNConnectStatus
        {
            INVALID_USERNAME_FORMAT = -3,
            INVALID_PASSWORD_FORMAT = -2,
            ERROR = -1,
            SUCCESS = 0,
            ALREADYCONNECTED = 1,
            INVALID_VPN = 632,
            INVALID_USERPASS = 691,
            NOTALLOWED = 800
        }

        /// <summary>
        /// With no explicit values, the members number from 0 in order, so SUCCESS is 0.
        /// </summary>
        public enum WSConnectionStatus
        {
            SUCCESS,
            ERROR,
            NO_PROXY_CREDENTIALS,
            WRONG_URL,
            BAD_PROXY_PORT,
            BAD_PROXY_CREDENTIALS,
            WYLESS_AUTHENTICATION_FAIL
        }
        #endregion
    }
}
