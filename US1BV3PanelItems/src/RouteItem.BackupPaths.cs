using System.ComponentModel;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// The US1A route item (US1APanelItems) with the second and third backup path devices this family's
    /// routes add, as RouteItem.cs and RouteItem.NotificationRoutesAndBackupPaths.cs declare them.
    /// </summary>
    public class RouteItem : US1APanel.Items.RouteItem
    {
        private PathDeviceEnum m_SecondBackupPathDevice;
        private PathDeviceEnum m_ThirdBackupPathDevice;

        public bool ChangedSecondBackupPathDevice { get; set; }

        public bool ChangedThirdBackupPathDevice { get; set; }

        /// <summary>
        /// There is no range check here. Any PathDeviceEnum value, including an undefined numeric
        /// cast, is accepted as given.
        /// </summary>
        [Description("Second Backup Path Device: ")]
        public PathDeviceEnum SecondBackupPathDevice
        {
            get
            {
                return this.m_SecondBackupPathDevice;
            }
            set
            {
                // Only edits made outside file loading mark this device as changed.
                if (!this.LoadingFromPIF) { this.ChangedSecondBackupPathDevice = true; }
                this.m_SecondBackupPathDevice = value;
            }
        }

        /// <summary>
        /// There is no validation here; it follows the same change-flag rule as the second backup
        /// path device.
        /// </summary>
        [Description("Third Backup Path Device: ")]
        public PathDeviceEnum ThirdBackupPathDevice
        {
            get
            {
                return this.m_ThirdBackupPathDevice;
            }
            set
            {
                if (!this.LoadingFromPIF) { this.ChangedThirdBackupPathDevice = true; }
                this.m_ThirdBackupPathDevice = value;
            }
        }
    }
}
