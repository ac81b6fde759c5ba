/*
 * Entity holding one set of RPS manager settings: an integer ID, an optional GUID, several
 * optional on/off flags, and string values such as the online service key, customer and dealer IDs
 * and two URLs.
 */
using System;

namespace RPSDatabase.EF
{
    public partial class RPSManager
    {
        public int ID { get; set; }
        public Nullable<System.Guid> RPSGUID { get; set; }
        public Nullable<bool> CIAMEnabled { get; set; }
        public Nullable<bool> ServicePortalOnboarded { get; set; }
        public Nullable<bool> UseDeviceConnectionService { get; set; }
        public Nullable<bool> AllowCBSAuthCloudPanelConnections { get; set; }
        public string OnlineServiceKey { get; set; }
        public string CustomerID { get; set; }
        public string DealerID { get; set; }
        public Nullable<bool> OSKMapped { get; set; }
        public Nullable<bool> AllowRPSUploadPanelInfo { get; set; }
        public string ServicePortalURL { get; set; }
        /// <summary>
        /// Unlike the other flags this bool is not nullable, so a new instance reads false until it
        /// is set.
        /// </summary>
        public bool CIAMSwitchtoUserHub { get; set; }
        public string SSOMyProfilePageURL { get; set; }
    }
}
