/*
 * Reads and writes one operator's X720Portal web-service settings through RPSDatabase.BLL. Get
 * builds a CbsPortalInfo from the operator's credential record, decrypting the password with
 * CCrypt, and takes the API base address from the service's URL record. Save encrypts the password
 * with the same CCrypt class and then adds or changes the credential record, so stored passwords
 * must round-trip through it.
 */
using System;
using Ixdalin.RpsSystemData.Interfaces.Model;

namespace CommonPanel.SystemConfig
{
    public class CBSPortalHandler
    {
        public CbsPortalInfo Get(String operatorGuid)
        {
            // A new object is always returned; its fields keep their defaults when no credential
            // or URL record exists.
            CbsPortalInfo info = new CbsPortalInfo();            
            var ws = RPSDatabase.BLL.WebServiceCredentials.Get(RPSDatabase.BLL.WebServiceCredentials.ServiceType.X720Portal, operatorGuid);

            if (ws != null)
            {
                var encyDec = new BasePanel.Utils.CCrypt();
                info.Email = ws.WSDealerdID;

                //Decrypt the password.
                if(!string.IsNullOrWhiteSpace(ws.WSPassword))
                {
                    // Only a non-blank stored password is decrypted; a blank one leaves Password
                    // unset.
                    info.Password = encyDec.DecryptString(ws.WSPassword);
                }
                
            }

            // The URL record is looked up by service type alone, with no operator GUID, so every
            // operator gets the same base address.
            var url = RPSDatabase.BLL.WebServiceURL.Get(RPSDatabase.BLL.WebServiceCredentials.ServiceType.X720Portal);
            if(url != null && url.URL != null && !string.IsNullOrEmpty(url.URL))
            {
                info.ApiBaseUri = url.URL;
            }

            return info;
        }
        
        /// <summary>
        /// A null argument stores nothing. An empty Password is not encrypted and leaves WSPassword
        /// unassigned on the DTO. The existence check chooses Add for a first save and Change for
        /// an existing record.
        /// </summary>
        internal void Save(CbsPortalInfo cbsPortalInfo, string operatorGuid)
        {

            if (cbsPortalInfo != null)
            {
                var encdec = new BasePanel.Utils.CCrypt();

                var ws = new RPSDatabase.BLL.DTO.OperatorWSCredentialsDTO();
                ws.WSDealerdID = cbsPortalInfo.Email;
                if (!string.IsNullOrEmpty(cbsPortalInfo.Password))
                {
                    ws.WSPassword = encdec.EncryptString(cbsPortalInfo.Password);
                }

                ws.OperatorGUID = operatorGuid;
                ws.WebServiceType = (Int16)(RPSDatabase.BLL.WebServiceCredentials.ServiceType.X720Portal);
                if (RPSDatabase.BLL.WebServiceCredentials.Get(RPSDatabase.BLL.WebServiceCredentials.ServiceType.X720Portal, operatorGuid) == null)
                {
                    RPSDatabase.BLL.WebServiceCredentials.Add(ws);
                }
                else
                {
                    RPSDatabase.BLL.WebServiceCredentials.Change(ws);
                }
            }
        }
    }
}
