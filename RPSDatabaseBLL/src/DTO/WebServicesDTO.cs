/*
 * Describes one web service endpoint, with its URL, port and default URL, together with the
 * operator credentials attached to it as a nested list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class WebServicesDTO
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string URL { get; set; }
        [DataMember]
        public int? Port { get; set; }
        [DataMember]
        public string DefaultURL { get; set; }
        /// <summary>
        /// Each credential carries its own WSID, and nothing here checks that it matches this ID.
        /// The list may also be null.
        /// </summary>
        [DataMember]
        public List<OperatorWSCredentialsDTO> OperatorWSCredentials { get; set; }

        public WebServicesDTO()
        {

        }

        public WebServicesDTO(int iD, string name, string uRL, int? port, string defaultURL, List<OperatorWSCredentialsDTO> operatorWSCredentials)
        {
            ID = iD;
            Name = name;
            URL = uRL;
            Port = port;
            DefaultURL = defaultURL;
            OperatorWSCredentials = operatorWSCredentials;
        }
    }
}
