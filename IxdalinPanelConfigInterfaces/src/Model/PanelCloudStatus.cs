/*
 * Reports a panel's cloud status: id, friendly name, license and connection flags, expiration
 * date, account number and destination.
 */
using System;

namespace Ixdalin.PanelConfig.Interfaces.Model
{
    public class PanelCloudStatus
    {
        public string PanelId { get; set; }
        public string FriendlyName { get; set; }
        public bool HasValidLicense { get; set; }
        public bool Connected { get; set; }
        /// <summary>
        /// An unassigned value holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public DateTime ExpirationDate { get; set; }
        public string AccountNumber { get; set; }
        public string Destination { get; set; }
    }
}
