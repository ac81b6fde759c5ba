/*
 * Reads and saves two kinds of connection settings in the RPS database. The first is the global
 * web proxy with per-operator proxy credentials, and the second is per-operator credentials for
 * the Wyless portal with its service URL. Passwords are stored encrypted through CCrypt and
 * decrypted on read, and empty passwords are skipped both ways. Each Save does a Get and then
 * calls Add if it finds no row or Change if it does. Each Get starts from a new info object, so
 * any part missing in the database keeps its default.
 */
using Ixdalin.RpsSystemData.Interfaces.Model;
using WebProxyInfo = Ixdalin.ConnectorService.WebProxyInfo;
using BasePanel.Utils;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;

namespace CommonPanel.SystemConfig
{
    public class WebProxyHandler
    {
        /// <summary>
        /// If no global proxy row exists, the operator's credentials are not read either, and a
        /// default WebProxyInfo is returned.
        /// </summary>
        internal WebProxyInfo Get(string operatorGUID)
        {
            var webProxyInfo = new WebProxyInfo();

            var proxyDTO = RPSDatabase.BLL.WebProxy.Get();
            if (proxyDTO != null)
            {
                webProxyInfo.ProxyUri = proxyDTO.URL;
                webProxyInfo.ProxyPort = proxyDTO.Port;
                webProxyInfo.UseProxy = (bool) proxyDTO.UseProxy;

                var proxyOperatorDTO = WebProxyOperator.Get(operatorGUID);
                if (proxyOperatorDTO != null)
                {
                    var crypt = new CCrypt();
                    webProxyInfo.OperatorSpecificDomain = proxyOperatorDTO.Domain;
                    webProxyInfo.OperatorSpecificUsername = proxyOperatorDTO.User;
                    // A null or empty stored password leaves OperatorSpecificPassword at its
                    // default instead of being passed to DecryptString.
                    if (!string.IsNullOrEmpty(proxyOperatorDTO.Password))
                    {
                        webProxyInfo.OperatorSpecificPassword =
                            crypt.DecryptString(proxyOperatorDTO.Password);
                    }
                    webProxyInfo.UseProxyDefaultCredentials = (bool) proxyOperatorDTO.UseDefault;
                }
            }

            return webProxyInfo;
        }

        /// <summary>
        /// A null argument does nothing. The global proxy row is always built with ID 0.
        /// </summary>
        internal void Save(WebProxyInfo webProxyInfo, string operatorGuid)
        {
            if (webProxyInfo != null)
            {
                var crypt = new CCrypt();
                var webProxyOperatorDTO = new ProxyDTO()
                {
                    Port = webProxyInfo.ProxyPort,
                    URL = webProxyInfo.ProxyUri,
                    UseProxy = webProxyInfo.UseProxy,
                    ID = 0
                };

                // Adds the global proxy row when none exists; otherwise Change writes the new
                // values.
                if (WebProxy.Get() == null)
                {
                    WebProxy.Add(webProxyOperatorDTO);
                }
                else
                {
                    WebProxy.Change(webProxyOperatorDTO);
                }

                // operator web proxy settings
                var proxyOperatorDTO = new OperatorProxyCredentialsDTO()
                {
                    OperatorGUID = operatorGuid
                };

                // An empty password stays unset on the DTO, so the Add or Change below gets no
                // encrypted password for it.
                if (!string.IsNullOrEmpty(webProxyInfo.OperatorSpecificPassword))
                {
                    proxyOperatorDTO.Password = crypt.EncryptString(webProxyInfo.OperatorSpecificPassword);
                }

                proxyOperatorDTO.User = webProxyInfo.OperatorSpecificUsername;
                proxyOperatorDTO.Domain = webProxyInfo.OperatorSpecificDomain;
                proxyOperatorDTO.UseDefault = webProxyInfo.UseProxyDefaultCredentials;

                // Looking up the operator GUID decides between Add and Change for that operator's
                // credentials.
                if (WebProxyOperator.Get(proxyOperatorDTO.OperatorGUID) == null)
                {
                    WebProxyOperator.Add(proxyOperatorDTO);
                }
                else
                {
                    WebProxyOperator.Change(proxyOperatorDTO);
                }
            }
        }
    }

    public class WylessHandler
    {
        /// <summary>
        /// Fills the portal info from two separate lookups, the operator's credentials and the
        /// service URL. Either one can be missing and the other is still applied.
        /// </summary>
        public WylessPortalInfo Get(string operatorGuid)
        {
            var cbsPortalInfo = new WylessPortalInfo();
            var wsCredentialDTO = WebServiceCredentials.Get(WebServiceCredentials.ServiceType.WYLESS,
                operatorGuid);

            if (wsCredentialDTO != null)
            {
                var crypt = new CCrypt();
                int wsDealerdID = 0;

                // TryParse turns a non-numeric or null dealer id into PartnerId 0 instead of
                // throwing.
                int.TryParse(wsCredentialDTO.WSDealerdID, out wsDealerdID);
                cbsPortalInfo.PartnerId = wsDealerdID;

                if (!string.IsNullOrEmpty(wsCredentialDTO.WSPassword))
                {
                    cbsPortalInfo.Password = crypt.DecryptString(wsCredentialDTO.WSPassword);
                }

                cbsPortalInfo.Username = wsCredentialDTO.WSUserName;
            }

            var webServicesDTO =
                RPSDatabase.BLL.WebServiceURL.Get(WebServiceCredentials.ServiceType.WYLESS);
            if (webServicesDTO != null)
            {
                // An empty URL keeps ApiBaseUri at the WylessPortalInfo default.
                if (!string.IsNullOrEmpty(webServicesDTO.URL))
                {
                    cbsPortalInfo.ApiBaseUri = webServicesDTO.URL;
                }
            }


            return cbsPortalInfo;
        }

        /// <summary>
        /// A null argument does nothing. PartnerId is stored as its decimal string, the form that
        /// Get parses back with TryParse.
        /// </summary>
        internal void Save(WylessPortalInfo cbsPortalInfo, string operatorGuid)
        {
            if (cbsPortalInfo != null)
            {
                var crypt = new CCrypt();
                var wsCredentialDTO = new OperatorWSCredentialsDTO()
                {
                    WSDealerdID = cbsPortalInfo.PartnerId.ToString()
                };

                if (!string.IsNullOrEmpty(cbsPortalInfo.Password))
                {
                    wsCredentialDTO.WSPassword = crypt.EncryptString(cbsPortalInfo.Password);
                }

                wsCredentialDTO.WSUserName = cbsPortalInfo.Username;
                wsCredentialDTO.OperatorGUID = operatorGuid;
                wsCredentialDTO.WebServiceType = (int) WebServiceCredentials.ServiceType.WYLESS;

                // Existing credentials for this operator and the Wyless service type decide
                // between Add and Change.
                var dto = WebServiceCredentials.Get(WebServiceCredentials.ServiceType.WYLESS, operatorGuid);
                if (dto == null)
                {
                    WebServiceCredentials.Add(wsCredentialDTO);
                }
                else
                {
                    WebServiceCredentials.Change(wsCredentialDTO);
                }
            }
        }
    }
}
