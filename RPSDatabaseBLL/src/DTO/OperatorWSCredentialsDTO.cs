/*
 * Holds one operator's credentials for a web service, as loaded and saved by
 * WebServiceCredentials. There are no JsonProperty attributes, so Json.NET uses the property names
 * as declared.
 */
using System.Runtime.Serialization;


namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class OperatorWSCredentialsDTO
    {

        [DataMember]
        public string OperatorGUID { get; set; }


        [DataMember]
        public string WSUserName { get; set; }

        [DataMember]
        public string WSPassword { get; set; }

        [DataMember]
        public string WSDealerdID { get; set; }

        /// <summary>
        /// WebServiceType holds a ServiceType value cast to int; GetAsync matches on it together
        /// with OperatorGUID.
        /// </summary>
        [DataMember]
        public int WebServiceType { get; set; }

        [DataMember]
        public int WebServices_ID { get; set; }

        public OperatorWSCredentialsDTO() { }
        public OperatorWSCredentialsDTO(string operatorGUID, string wSUserName, string wSPassword, string wSDealerdID, int webServiceType, int webServices_ID)
        {
            OperatorGUID = operatorGUID;
            WSUserName = wSUserName;
            WSPassword = wSPassword;
            WSDealerdID = wSDealerdID;
            WebServiceType = webServiceType;
            WebServices_ID = webServices_ID;
        }
        

    }
}
