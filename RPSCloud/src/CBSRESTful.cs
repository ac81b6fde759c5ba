/*
 * Wraps a RestSharp client that talks JSON over HTTP to a service rooted at the configured base
 * URL plus "/rest/intrusion". SetupWebService has to run first because it creates the shared
 * client and its basic-auth credentials, and the Version setter supplies the protocol segment that
 * most resource paths start with. Each public call builds one RestRequest, executes it
 * synchronously, and on its success status deserializes the body with JavaScriptSerializer.
 * Several failure statuses are turned into a CBSRestException carrying a ConnectionStatus. Most
 * methods also write a message into the shared _errorString before sending, and GetLastError
 * returns that message afterwards.
 */
using System;
using System.Net;
using System.Security.Authentication;
using System.Web.Script.Serialization;
using System.Security.Cryptography.X509Certificates;
using RPSCloud.JSONObjects;
using RestSharp;
using RestSharp.Authenticators;
using RPSCloud.Exceptions;
using RPSCloud.Enums;
using static RPSCloud.Enums.CBSEnums;

namespace RPSCloud
{
    /// <summary>
    /// One instance holds one client, one protocol version and one error string, and every call on
    /// the instance shares them. Whatever GetLastError reports is therefore whatever the most
    /// recent call that touched _errorString left there, whichever thread made that call.
    /// </summary>
    public class CBSRESTful
    {
        /// <summary>
        /// Appended verbatim to the base URL, so every resource path below is relative to it: with
        /// base "B" and version "v1", GetAllPanels requests "B/rest/intrusion/v1/panels".
        /// </summary>
        private const string RESTFULEXTENSION = "/rest/intrusion";

        // HTTP 424 Failed Dependency, not part of HttpStatusCode on this framework.
        private const HttpStatusCode FAILED_DEPENDENCY = (HttpStatusCode)424;

        /// <summary>
        /// Base URL with the suffix already appended; it is used only to construct _restClient.
        /// </summary>
        private string _webServiceUrl;

        /// <summary>
        /// Created in SetupWebService. Any method that reaches Execute before setup has run
        /// dereferences null and throws NullReferenceException.
        /// </summary>
        private RestClient _restClient;

        /// <summary>
        /// Starts empty. Most request methods overwrite it with a generic text before sending and
        /// do not clear it on success, so it describes the last attempt rather than the last
        /// failure.
        /// </summary>
        private string _errorString = string.Empty;

        /// <summary>
        /// Empty until the write-only Version property is set. Methods that guard on it return
        /// their default without contacting the server while it is blank.
        /// </summary>
        private string _protocolVersion = string.Empty;

        /// <summary>
        /// Only supposed to setup the web service once.  Settings should be the same for all threads.
        /// </summary>
        /// <param name="webServiceURL"></param>
        /// <param name="eMail"></param>
        /// <param name="webServicePassword"></param>
        /// <param name="addServiceURL"></param>
        public void SetupWebService(string webServiceURL, string eMail, string webServicePassword, bool addServiceURL)
        {
            // The addServiceURL argument does not affect the URL built here.
            _webServiceUrl = webServiceURL;

            // Plain concatenation: "B" becomes "B/rest/intrusion", and a trailing slash on the
            // base is kept, giving "B//rest/intrusion".
            _webServiceUrl += RESTFULEXTENSION;

            // Replaces any earlier client, so calling setup again redirects every later request to
            // the new URL and credentials.
            _restClient = new RestClient(_webServiceUrl);
            // Attached to the client rather than to each request, so every call made through
            // _restClient sends these basic-auth credentials.
            _restClient.Authenticator = new HttpBasicAuthenticator(eMail, webServicePassword);

        }

        /// <summary>
        /// Setup the web proxy to use for RESTful communications.  Only supposed to run on the initialization of CBSDatabase.
        /// </summary>
        /// <param name="useProxy"></param>
        /// <param name="proxyURL"></param>
        /// <param name="proxyPort"></param>
        /// <param name="useDefaultCredentials"></param>
        /// <param name="proxyUser"></param>
        /// <param name="proxyPassword"></param>
        /// <param name="proxyDomain"></param>
        public void SetupWebProxy(bool useProxy, string proxyURL, string proxyPort, bool useDefaultCredentials, string proxyUser, string proxyPassword, string proxyDomain)
        {

            //Do nothing.

        }


        /// <summary>
        /// Implementation of CC/I/CBS REST-enhanced-WCF API method.  
        /// </summary>
        /// <param name="protocolVersion"></param>
        /// <param name="clientID"></param>
        /// <returns></returns>
        public ProtocolSupportEnum IsProtocolSupported(string protocolVersion, string clientID)
        {
            // Default result, returned unchanged when either input is blank, the response is null,
            // the status is not 200, the body is blank, deserialization yields null, or State is
            // not one of the three known strings.
            ProtocolSupportEnum retVal = ProtocolSupportEnum.Unsupported;

            // Set first so that a caller receiving Unsupported without a specific reason still
            // gets a message from GetLastError. A Supported result leaves this generic text in
            // place.
            _errorString = "General Error attempting to query protocol support.";

            // Unlike the panel methods, this one does not need _protocolVersion, because the
            // resource sits directly under the base path and can be queried before Version is set.
            if ((!string.IsNullOrWhiteSpace(protocolVersion)) && (!string.IsNullOrWhiteSpace(clientID)))
            {
                // String.Format with no placeholders returns the literal unchanged.
                string resource = String.Format("protocol_support");

                var request = new RestRequest(resource);

                // These are added without a parameter type on a GET request, so RestSharp sends
                // them as the query string, for example "?protocolVersion=v2&clientId=abc".
                request.AddParameter("protocolVersion", protocolVersion);
                request.AddParameter("clientId", clientID);

                // RestSharp reports network failures in the response, with status 0, instead of
                // throwing. Such failures fall through to the Unsupported default here rather than
                // raising an exception.
                var response = _restClient.Execute(request);

                // no response..?
                if (response != null)
                {
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {

                        if (!string.IsNullOrWhiteSpace(response.Content))
                        {
                            var json = response.Content;


                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            // Malformed JSON makes JavaScriptSerializer throw, and that exception
                            // reaches the caller uncaught. A missing State property leaves State
                            // at its default, which the switch sends to the default case.
                            CBSProtocolSupported protoSupport = serializer.Deserialize<CBSProtocolSupported>(json);

                            if (protoSupport != null)
                            {
                                // Matching is exact and case-sensitive: "supported" in lower case
                                // goes to default, leaving Unsupported with the generic message.
                                switch (protoSupport.State)
                                {
                                    case ("SUPPORTED"): retVal = ProtocolSupportEnum.Supported;
                                        break;
                                    case ("UNSUPPORTED"):
                                        _errorString = String.Format("There is no support for this protocol {0} and client {1}.", protocolVersion, clientID);
                                        retVal = ProtocolSupportEnum.Unsupported;
                                        break;
                                    case ("DEPRECATED"):
                                        _errorString = String.Format("Support for this protocol {0} and client {1} has been deprecated.", protocolVersion, clientID);
                                        retVal = ProtocolSupportEnum.Deprecated;
                                        break;

                                    // Unknown states keep both the Unsupported result and the
                                    // generic error text.
                                    default:
                                        break;

                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }


        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.  
        /// </summary>
        /// <returns></returns>
        public JSONListOfPanels GetAllPanels(int start, int count, out int last)
        {
            // Returned as null when the response object is null.
            JSONListOfPanels listOfPanels = null;

            last = 0;

            // There is no guard on _protocolVersion here: while it is blank the resource becomes
            // "/panels", directly under the base path.
            string resource = String.Format("{0}/panels", _protocolVersion);

            var request = new RestRequest(resource);

            request.AddParameter("firstResult", start);
            request.AddParameter("maxResult", count);

            var response = _restClient.Execute(request);

            // no response..?
            if (response != null)
            {
                // Only 200 counts as success. Any other code, including status 0 from a transport
                // failure, ends in an exception below.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var json = response.Content;

                   //Parse values from Object
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    listOfPanels = serializer.Deserialize<JSONListOfPanels>(json);
                }
                else
                {
                    // Status mapping used by the panel query methods: 403 becomes
                    // PanelAssigendToOtherCompany and 412 becomes NoFreeLicenseAvailable. The raw
                    // code is copied into StatusCode so callers can inspect it.
                    if (response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.PanelAssigendToOtherCompany;
                        throw ex;
                    }
                    else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                    {
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.NoFreeLicenseAvailable;
                        throw ex;
                    }

                    // Reached for every non-200 status other than 403 and 412.
                    CBSRestException ex2 = new CBSRestException();
                    ex2.StatusCode = response.StatusCode;
                    ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                    throw ex2;

                }
            }

            return listOfPanels;


        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="panelID"></param>
        public JSONPanelDetail GetPanelDetail(string panelID)
        {
            // Callers get this empty instance rather than null when no request is sent or the 200
            // body is blank. Deserializing a JSON null would still replace it with null.
            JSONPanelDetail panelDetail = new JSONPanelDetail();

            _errorString = string.Empty;

            // The first assignment is immediately replaced. This generic text stays in place after
            // a successful call as well.
            _errorString = "General Error attempting to query panel detail.";

            // A blank panel id or an unset Version skips the request entirely and returns the
            // empty detail object.
            if ((!string.IsNullOrWhiteSpace(panelID)) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {
                // With version "v1" and panel "123" the request goes to "v1/panels/123" below the
                // base path.
                string resource = String.Format("{0}/panels/{1}", _protocolVersion, panelID);

                var request = new RestRequest(resource);

                var response = _restClient.Execute(request);

                // no response..?
                if (response != null)
                {

                    // https://msdn.microsoft.com/en-us/library/system.net.httpstatuscode(v=vs.110).aspx

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var json = response.Content;

                        if (!string.IsNullOrWhiteSpace(json))
                        {

                            //Parse values from Object
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            panelDetail = serializer.Deserialize<JSONPanelDetail>(json);

                        }

                    }
                    else
                    {
                        // Same 403/412/other mapping as GetAllPanels, so callers can handle both
                        // methods alike.
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.PanelAssigendToOtherCompany;
                            throw ex;
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.NoFreeLicenseAvailable;
                            throw ex;
                        }

                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;

                    }
                }
            }
            return panelDetail;
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="cloudID"></param>
        /// <param name="panelName"></param>
        /// <param name="accountNumber"></param>
        /// <param name="destination"></param>
        /// <param name="grabLicense"></param>
        public void SetPanelDetail(string cloudID, string panelName, string accountNumber, string destination, bool grabLicense)
        {
            // Update and activation form two sequential requests: the PUT below must succeed
            // before ActivatePanelService is called. An exception from either one reaches the
            // caller.
            _errorString = "General Error attempting to query panel detail.";


            // Only cloudID and the version are checked. Blank name, account or destination values
            // are still sent.
            if ((!string.IsNullOrWhiteSpace(cloudID)) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {
                string resource = String.Format("{0}/panels/{1}", _protocolVersion, cloudID);

                //Initialize a PUT
                var request = new RestRequest(resource, Method.PUT);

                // RequestFormat set to Json makes AddBody serialize the object as JSON, and the
                // header declares that content type.
                request.AddHeader("Content-Type", "application/json");

                request.RequestFormat = DataFormat.Json;

                // Only the three fields assigned below are filled in; any other member of
                // JSONPanelUpdate is sent with its default value.
                JSONPanelUpdate panelUpdate = new JSONPanelUpdate();

                panelUpdate.friendlyName = panelName;

                panelUpdate.accountNumber = accountNumber;

                panelUpdate.destination = destination;

                request.AddBody(panelUpdate);

                var response = _restClient.Execute(request);

                // no response..?
                if (response != null)
                {

                    // https://msdn.microsoft.com/en-us/library/system.net.httpstatuscode(v=vs.110).aspx

                    if ((response.StatusCode == HttpStatusCode.OK) || (response.StatusCode == HttpStatusCode.NoContent))
                    {

                        var json = response.Content;


                        //Parse values from Object
                        JavaScriptSerializer serializer = new JavaScriptSerializer();

                        // Activation runs only after the update has been accepted. If activation
                        // then throws, the server has already applied the name, account and
                        // destination change. grabLicense is passed on as the autoRenew flag.
                        ActivatePanelService(cloudID, grabLicense);


                    }
                    else
                    {
                        // Failures of the update itself use the query mapping: 403 becomes
                        // PanelAssigendToOtherCompany and 412 becomes NoFreeLicenseAvailable.
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.PanelAssigendToOtherCompany;
                            throw ex;
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.NoFreeLicenseAvailable;
                            throw ex;
                        }

                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;

                    }
                }
            }
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="cloudID"></param>
        /// <param name="autorenew"></param>
        private void ActivatePanelService(string cloudID, bool autorenew)
        {
            // This replaces the message written by SetPanelDetail, so after SetPanelDetail
            // returns, GetLastError reports the activation text.
            _errorString = "General Error attempting to activate service";

            if ((!string.IsNullOrWhiteSpace(cloudID)) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {
                // For example "v1/panels/ABC/activate", sent as a POST with a JSON body.
                string resource = String.Format("{0}/panels/{1}/activate", _protocolVersion, cloudID);

                //Initialize a POST
                var request = new RestRequest(resource, Method.POST);

                request.AddHeader("Content-Type", "application/json");

                request.RequestFormat = DataFormat.Json;

                JSONPanelActivate panelUpdate = new JSONPanelActivate();

                // The service name is a fixed literal; only autoRenew varies between calls.
                panelUpdate.serviceName = "REMOTE_CONNECT";
                panelUpdate.autoRenew = autorenew;

                request.AddBody(panelUpdate);

                var response = _restClient.Execute(request);

                if (response != null)
                {
                    // 200 and 204 both count as success, and nothing is read from the body.
                    if ((response.StatusCode == HttpStatusCode.OK) || (response.StatusCode == HttpStatusCode.NoContent))
                    {
                        //Do nothing, success
                    }
                    else
                    {
                        // Activation interprets codes differently from the panel queries: 403
                        // becomes SuspendedAccount and 412 becomes PanelNotConnected. A
                        // SetPanelDetail caller can therefore tell a failed update from a failed
                        // activation by the ConnectionStatus.
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.SuspendedAccount;
                            throw ex;
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.PanelNotConnected;
                            throw ex;
                        }

                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;
                    }
                }
            }
        }

        /// <summary>
        /// This method exists for the WCF API.   It should not be functionally used in the REST direction.
        /// </summary>
        /// <param name="response"></param>
        private void RestResponseExceptionHandler(RestResponse response)
        {
            // A null response is rejected before the switch reads StatusCode.
            if (response == null)
            {
                throw new ArgumentNullException();
            }

            // Set by the switch for codes that should raise an exception. The codes that only
            // break (100, 101, 200–204, 302, 304 and 306) return from the method without throwing.
            bool goodExceptionThrow = false;

            string additionalInfo = string.Empty;

            // https://msdn.microsoft.com/en-us/library/system.net.httpstatuscode(v=vs.110).aspx

            switch (response.StatusCode)
            {

                // all good..

                case System.Net.HttpStatusCode.Continue:

                    break;

                case System.Net.HttpStatusCode.SwitchingProtocols:

                    break;

                case System.Net.HttpStatusCode.OK:

                    break;


                case System.Net.HttpStatusCode.Created:

                    break;

                case System.Net.HttpStatusCode.Accepted:

                    break;

                case System.Net.HttpStatusCode.NonAuthoritativeInformation:

                    break;

                case System.Net.HttpStatusCode.NoContent:

                    break;

                // 205 and 206 are treated as failures even though they are in the 2xx range.
                case System.Net.HttpStatusCode.ResetContent:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.PartialContent:


                    goodExceptionThrow = true;



                    break;
                case System.Net.HttpStatusCode.MultipleChoices:

                    goodExceptionThrow = true;

                    break;


                case System.Net.HttpStatusCode.MovedPermanently:

                    goodExceptionThrow = true;

                    break;

                // 302 passes silently, while 301, 303 and 307 raise.
                case System.Net.HttpStatusCode.Found:

                    break;

                case System.Net.HttpStatusCode.SeeOther:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.NotModified:

                    break;

                case System.Net.HttpStatusCode.UseProxy:

                    goodExceptionThrow = true;

                    break;

                // Unused is status 306, which is also allowed through without an exception.
                case System.Net.HttpStatusCode.Unused:



                    break;

                case System.Net.HttpStatusCode.TemporaryRedirect:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.BadRequest:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.Unauthorized:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.PaymentRequired:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.Forbidden:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.NotFound:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.MethodNotAllowed:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.NotAcceptable:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.ProxyAuthenticationRequired:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.RequestTimeout:

                    goodExceptionThrow = true;

                    break;


                case System.Net.HttpStatusCode.Conflict:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.Gone:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.LengthRequired:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.PreconditionFailed:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.RequestEntityTooLarge:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.RequestUriTooLong:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.UnsupportedMediaType:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.RequestedRangeNotSatisfiable:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.ExpectationFailed:


                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.InternalServerError:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.NotImplemented:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.BadGateway:

                    goodExceptionThrow = true;

                    break;

                case System.Net.HttpStatusCode.ServiceUnavailable:

                    goodExceptionThrow = true;

                    break;

                // 504 is the only code that adds a hint to the exception description.
                case System.Net.HttpStatusCode.GatewayTimeout:

                    goodExceptionThrow = true;

                    additionalInfo = "Please ensure the URL is valid.";

                    break;

                case System.Net.HttpStatusCode.HttpVersionNotSupported:

                    goodExceptionThrow = true;

                    break;

                // Any code not listed, such as 424 or status 0 from a transport failure, raises.
                default:

                    goodExceptionThrow = true;

                    break;

            }

            if (goodExceptionThrow)
            {
                CBSRestException ex = new CBSRestException();
                ex.StatusCode = response.StatusCode;

                // With the hint, a 504 described as "Gateway Timeout" becomes "504 Gateway Timeout
                // Please ensure the URL is valid.". Otherwise the text is the code plus
                // RestSharp's ErrorMessage; a null message formats as empty, giving "500  ".
                if (!string.IsNullOrWhiteSpace(additionalInfo))
                {
                    ex.StatusDescription = string.Format(
                        "{0} {1} {2}",
                        (int)response.StatusCode, response.StatusDescription,
                       additionalInfo);
                }
                else
                {
                    ex.StatusDescription = string.Format(
                        "{0} {1} ",
                        (int)response.StatusCode, response.ErrorMessage);
                }

                throw ex;
            }
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="relayProtocol"></param>
        /// <param name="panelID"></param>
        public string GetWebSocketURL(string relayProtocol, string panelID)
        {
            _errorString = string.Empty;

           
           
            // Returned unchanged when any input is blank, the response is null, or the 200 body is
            // blank or deserializes to null.
            string wsURL = string.Empty;

            _errorString = "General Error attempting to get Web Socket URL.";


            // All three values are required, and relayProtocol is the only content of the request
            // body.
            if (!string.IsNullOrWhiteSpace(panelID) && !string.IsNullOrWhiteSpace(_protocolVersion) && !string.IsNullOrWhiteSpace(relayProtocol))
            {

                //Execute the request
                string resource = String.Format("{0}/panels/{1}/connections", _protocolVersion, panelID);


                // POST asks the server to create a connection for the panel, and the reply names
                // the relay endpoint.
                var request = new RestRequest(resource, Method.POST);


                request.AddHeader("Content-Type", "application/json");

                request.RequestFormat = DataFormat.Json;

                JSONRelayProtocol proto = new JSONRelayProtocol();

                // Serialized as a JSON object with a single relayProtocol member.
                proto.relayProtocol = relayProtocol;

                request.AddBody(proto);

                var response = _restClient.Execute(request);

                if (response != null)
                {
                    //Check for the OK/Success HTTP Status code
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                            //Check for a response
                            if ((!string.IsNullOrWhiteSpace(response.Content)))
                            {

                                JavaScriptSerializer serializer = new JavaScriptSerializer();
                                // If the JSON lacks relayAddress, the field keeps its default
                                // value and that default is what the caller receives.
                                JSONRelayAddress address = serializer.Deserialize<JSONRelayAddress>(response.Content);

                                if (address != null)
                                    wsURL = address.relayAddress;
                            }
                        
                    }
                    else
                    {
                        // This method adds 409, which becomes RPSRSCConflict, and maps 412 to
                        // PanelNotConnected instead of NoFreeLicenseAvailable. A 2xx code other
                        // than 200 also ends in UnknownError.
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.PanelAssigendToOtherCompany;
                            throw ex;
                        }
                        else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.PanelNotConnected;
                            throw ex;
                        }
                        else if (response.StatusCode == HttpStatusCode.Conflict)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.RPSRSCConflict;
                            throw ex;
                        }

                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;

                    }
                }
            }
            return wsURL;
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.  On an error condition, the method sets the errorString.
        /// </summary>
        /// <returns></returns>
        public string GetLastError()
        {
            string retVal = string.Empty;


            // A null or empty message is turned into string.Empty, so callers never receive null.
            if (!string.IsNullOrEmpty(_errorString))
                retVal = _errorString;

            return retVal;
        }


        /// <summary>
        /// Implementation of CC/I/CBS REST-enhanced-WCF API method.  
        /// </summary>
        public string Version
        {
            // Not validated. Setting a blank value makes the guarded panel methods return their
            // defaults without sending anything.
            set {
                _protocolVersion = value;
            }
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="panelID"></param>
        public JSONAuthenticationToken GetAuthenticationToken(string panelID)
        {
            // Returned as an empty token object when the request is skipped, the response is null,
            // or the 201 body is blank.
            JSONAuthenticationToken tokenString = new JSONAuthenticationToken();

            _errorString = string.Empty;

            // The generic text stays after a successful call as well.
            _errorString = "General Error attempting to get panel token.";


            if (!string.IsNullOrWhiteSpace(panelID) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {
                string resource = String.Format("{0}/panels/{1}/token", _protocolVersion, panelID);

                var request = new RestRequest(resource, Method.POST);

                var response = _restClient.Execute(request);

                if (response != null)
                {

                    // Success is 201 Created only; a 200 reply falls into the UnknownError branch
                    // below.
                    if (response.StatusCode == HttpStatusCode.Created)
                    {
                        var json = response.Content;

                        if (!string.IsNullOrWhiteSpace(json))
                        {
                            //Parse values from Object
                            JavaScriptSerializer serializer = new JavaScriptSerializer();
                            tokenString = serializer.Deserialize<JSONAuthenticationToken>(json);
                        }

                    }
                    else
                    {
                        //403 if the user does not have permission to perform the requested operation.
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.RPSUserNotAuthorized;
                            throw ex;
                        }
                        //409 if panel id was already assigned a token.
                        else if (response.StatusCode == HttpStatusCode.Conflict)
                        {
                            CBSRestException ex = new CBSRestException();
                            ex.StatusCode = response.StatusCode;
                            ex.ConnectionStatus = ConnectionStatus.TokenAlreadyAssigned;
                            throw ex;
                        }

                        // Reached for every status except 201, 403 and 409, including status 0
                        // from a transport failure.
                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;

                    }
                }

            }
            return tokenString;
        }

        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <param name="panelID"></param>

        public HttpStatusCode RevokeAuthenticationToken(string panelID)
        {
            // Return this value on exception..

            HttpStatusCode returnValue = HttpStatusCode.Forbidden;

            JSONAuthenticationToken tokenString = new JSONAuthenticationToken();

            _errorString = string.Empty;

            _errorString = "General Error attempting to revoke panel token.";

            // With a blank id or version no request is sent, and the caller receives the initial
            // Forbidden value even though the server was not contacted.
            if (!string.IsNullOrWhiteSpace(panelID) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {

                string resource = String.Format("{0}/panels/{1}/token", _protocolVersion, panelID);

                var request = new RestRequest(resource, Method.DELETE);

                var response = _restClient.Execute(request);

                if (response != null)
                {
                    // The code is captured before the checks below, but only 204 reaches the
                    // return. A completed revoke therefore returns NoContent, and every other
                    // status throws.
                    returnValue = response.StatusCode;

                    if (response.StatusCode == HttpStatusCode.NoContent)
                    {
                        // 204 if token revoked.
                    }
                    else if (response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        //Indicated that the RPS User had a credential issue.    This could mean that the user does not exist, or is not properly authenticated to perform
                        // operations against the panel.
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.RPSUserNotAuthorized;
                        throw ex;
                    }
                    else
                    {
                        // Any status other than 204 and 403, including status 0, ends here.
                        CBSRestException ex2 = new CBSRestException();
                        ex2.StatusCode = response.StatusCode;
                        ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex2;

                    }

                }

            }

            return returnValue;



        }

        /// <summary>
        /// Implementation of CC/I/CBS REST-enhanced-WCF API method.  
        /// </summary>
        /// <param name="allowBadCerts"></param>
        public static void ToggleValidatingCerts(bool allowBadCerts)
        {
            // ServerCertificateValidationCallback is a process-wide ServicePointManager setting,
            // so this affects every HttpWebRequest-based connection in the AppDomain, not only
            // this client. A null callback leaves the framework's default certificate checks in
            // force.
            if (!allowBadCerts)
            {
                // revert to default verification
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
            else
            {
                ServicePointManager.ServerCertificateValidationCallback = null;  //Default verification is kept for REST.
            }
        }


        /// <summary>
        ///  Implementation of CC/I/CBS REST-enhanced-WCF API method.
        /// </summary>
        /// <returns></returns>
        public ConnectionStatus TestConnection()
        {
            

            // Returned only when the response object itself is null. Every actual status either
            // maps to a value below or throws.
            ConnectionStatus connStatus = ConnectionStatus.UnknownError;
            // Return this value on exception..

            IRestResponse response;

            // There is no guard on _protocolVersion: while it is blank the request goes to
            // "/user_evaluator" under the base path.
            string resource = String.Format("{0}/user_evaluator", _protocolVersion);

            var request = new RestRequest(resource);

            connStatus = ConnectionStatus.UnknownError;

            // Unlike the other methods, the known failure codes here become return values rather
            // than exceptions, so callers can show account state without catching.
            response = _restClient.Execute(request);
            
            if (response != null)
            {
                // Only 204 means success; a 200 reply would fall through to the exception branch.
                if (response.StatusCode == HttpStatusCode.NoContent)
                {
                    connStatus = ConnectionStatus.Success;
                }
                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // 401 shows the basic-auth credentials were rejected, so the account is
                    // reported as nonexistent.
                    connStatus = ConnectionStatus.NoExistingAccount;
                }
                else if (response.StatusCode == FAILED_DEPENDENCY)
                {
                    connStatus = ConnectionStatus.UserIsNotActivated;
                }
                else if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    // 403 is reported as a suspended account, the same meaning
                    // ActivatePanelService gives it.
                    connStatus = ConnectionStatus.SuspendedAccount;
                }
                else
                {
                    // Any other code, including status 0 from a transport failure, raises
                    // UnknownError with the raw code attached.
                    CBSRestException ex2 = new CBSRestException();
                    ex2.StatusCode = response.StatusCode;
                    ex2.ConnectionStatus = ConnectionStatus.UnknownError;
                    throw ex2;

                }

            }

            return connStatus;
        }


        /// <summary>
        /// Sends an HTTP message to the panels connection, requesting a call back.  To be called when the panel will be opening a callback.
        /// </summary>
        /// <param name="relayProtocol"></param>
        /// <param name="cloudID"></param>
        /// <param name="usePayload"></param>
        /// <param name="value"></param>
        /// <param name="IP"></param>
        /// <param name="port"></param>
        public void SendCallBackRequest(string relayProtocol, string cloudID, bool usePayload, string value, string IP, int port)
        {
            // Only cloudID and the version are checked; relayProtocol, usePayload and value are
            // not used to build the request.
            _errorString = "General Error attempting to query panel detail.";


            if ((!string.IsNullOrWhiteSpace(cloudID)) && (!string.IsNullOrWhiteSpace(_protocolVersion)))
            {
                // For example "v1/panels/ABC/callback", sent as a POST.
                string resource = String.Format("{0}/panels/{1}/callback", _protocolVersion, cloudID);

                var request = new RestRequest(resource, Method.POST);

                request.AddHeader("Content-Type", "application/json");

                request.RequestFormat = DataFormat.Json;

                JSONCloudCallback callback = new JSONCloudCallback();

                // The TCP option is fixed to false; the target ip and port come from the
                // arguments, so port 5000 is sent as the number 5000.
                callback.options.tcp = false;
                callback.ip = IP;
                callback.port = port;

                request.AddBody(callback);

                var response = _restClient.Execute(request);

                if (response != null)
                {

                    // 200 and 204 are both accepted as success, and the body is not read.
                    if ((response.StatusCode == HttpStatusCode.OK) || (response.StatusCode == HttpStatusCode.NoContent))
                    {
                        //Do nothing, success
                    }
                    else if (response.StatusCode == HttpStatusCode.Forbidden)
                    {
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.PanelNotConnected;
                    }
                    else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                    {
                        // 412 is reported as no free license, matching the panel query mapping.
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.NoFreeLicenseAvailable;
                        throw ex;
                    }
                    else
                    {
                        // Every status not handled above, including status 0, raises UnknownError.
                        CBSRestException ex = new CBSRestException();
                        ex.StatusCode = response.StatusCode;
                        ex.ConnectionStatus = ConnectionStatus.UnknownError;
                        throw ex;
                    }

                }
            }


        }

    }

}
