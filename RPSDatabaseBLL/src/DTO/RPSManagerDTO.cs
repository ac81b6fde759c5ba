/*
 * Carries one set of manager-level settings: an identifier GUID, several nullable feature flags,
 * service keys and IDs, and two URLs. Each property is both a data contract member and a camelCase
 * JSON name. The positional constructor names most parameters exactly like their properties, so it
 * assigns through this.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace RPSDatabase.BLL.DTO
{
    [DataContract]
    public class RPSManagerDTO
    {
        [DataMember]
        [JsonProperty("id")]
        public int ID { get; set; }
        /// <summary>
        /// Json.NET writes a Guid? as a GUID string, or as null when none is set.
        /// </summary>
        [DataMember]
        [JsonProperty("rpsGuid")]
        public Guid? RPSGUID { get; set; }
        [DataMember]
        [JsonProperty("ciamEnabled")]
        public bool? CIAMEnabled { get; set; }
        [DataMember]
        [JsonProperty("servicePortalOnboarded")]
        public bool? ServicePortalOnboarded { get; set; }
        [DataMember]
        [JsonProperty("useDeviceConnectionService")]
        public bool? UseDeviceConnectionService { get; set; }
        [DataMember]
        [JsonProperty("allowCBSAuthCloudPanelConnections")]
        public bool? AllowCBSAuthCloudPanelConnections { get; set; }
        [DataMember]
        [JsonProperty("onlineServiceKey")]
        public string OnlineServiceKey { get; set; }
        [DataMember]
        [JsonProperty("customerID")]
        public string CustomerID { get; set; }
        [DataMember]
        [JsonProperty("dealerID")]
        public string DealerID { get; set; }
        [DataMember]
        [JsonProperty("oskMapped")]
        public bool? OSKMapped { get; set; }
        [DataMember]
        [JsonProperty("allowRPSUploadPanelInfo")]
        public bool? AllowRPSUploadPanelInfo { get; set; }
        [DataMember]
        [JsonProperty("servicePortalURL")]
        public string ServicePortalURL { get; set; }
        /// <summary>
        /// Unlike the other flags this bool is not nullable. An absent value reads as false instead
        /// of null, and a JSON null for it makes Json.NET throw during deserialization.
        /// </summary>
        [DataMember]
        [JsonProperty("ciamSwitchtoUserHub")]
        public bool CIAMSwitchtoUserHub { get; set; }
        [DataMember]
        [JsonProperty("ssoMyProfilePageURL")]
        public string SSOMyProfilePageURL { get; set; }

        public RPSManagerDTO()
        {

        }

        /// <summary>
        /// Seven of the fourteen parameters are bool? or bool, so flags passed in the wrong order
        /// compile without error.
        /// </summary>
        public RPSManagerDTO(int iD, Guid? RPSGuid, bool? CIAMEnabled, bool? ServicePortalOnboarded, bool? UseDeviceConnectionService, 
                            bool? AllowCBSAuthCloudPanelconnections, string OnlineServiceKey, string CustomerID, string DealerID, 
                            bool? OSKMapped, bool? AllowRPSUploadPanelInfo, string ServicePortalURL, bool CIAMSwitchtoUserHub, string SSOMyProfilePageURL)
        {
            ID = iD;
            RPSGUID = RPSGuid;
            // The this prefix is needed because these parameters share their property's name.
            // Dropping it would assign each parameter to itself and leave the property at its
            // default.
            this.CIAMEnabled = CIAMEnabled;
            this.ServicePortalOnboarded = ServicePortalOnboarded;
            this.UseDeviceConnectionService = UseDeviceConnectionService;
            // Here the names differ in letter case (connections versus Connections), so the
            // parameter does not hide the property.
            this.AllowCBSAuthCloudPanelConnections = AllowCBSAuthCloudPanelconnections;
            this.OnlineServiceKey = OnlineServiceKey;
            this.CustomerID = CustomerID;
            this.DealerID = DealerID;
            this.OSKMapped = OSKMapped;
            this.AllowRPSUploadPanelInfo = AllowRPSUploadPanelInfo;
            this.ServicePortalURL = ServicePortalURL;
            this.CIAMSwitchtoUserHub = CIAMSwitchtoUserHub;
            this.SSOMyProfilePageURL = SSOMyProfilePageURL;

        }
    }
}
