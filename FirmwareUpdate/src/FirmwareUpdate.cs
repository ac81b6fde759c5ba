namespace BRATEZA.FirmwareUpdate
{
    /// <summary>
    /// The firmware update wizard's stages and states. The wizard keeps its stage as an int
    /// (m_iCurrStage) and also tests the numbers themselves, so each value here is the number the
    /// code uses for that stage: -2 is the welcome page the wizard starts on, 1000 its error page.
    /// </summary>
    public static class FirmwareUpdate
    {
        public enum WIZARD_STAGE
        {
            PC_POWER_STATUS = -2,
            SCAN_LIBRARY_SCAN_DATABASE = -1,
            /// <summary>Panel AC and battery checked; Next goes on to the area status.</summary>
            CHECK_AREA_STATUS = 0,
            GET_AREA_STATUS = 1,
            /// <summary>Panel in step with RPS, disclaimer shown; Next sends the firmware.</summary>
            CHECK_PANEL_SYNC = 2,
            SEND_FIRMWARE = 3,
            AUTO_RECONNECT_REQUIRED = 6,
            FIRMWARE_UPDATE_COMPLETE = 7,
            MODULE_CONFIGURED_CHECK = 8,
            FIRMWARE_FILES_SELECTION = 11,
            OLDER_FIRMWARE_VERSION_SELECTED = 12,
            DISCONNECT_FOR_MODULE_UPDATE = 20,
            UPDATE_ADDITIONAL_MODULES = 21,
            RETRY_MODULE_UPDATE = 22,
            DISREGARD_CONFIGURED_CHECK = 23,
            AUTO_RECONNECT_REQUIRED_SELECTION = 25,
        }

        /// <summary>The host notification the wizard waits for (m_iAwaitingNotification).</summary>
        public enum WIZARD_NOTIFICATION
        {
            NO_NOTIFICATION = -1,
            ONSITE_REQUESTED = 5,
            FIRMWARE_WRITE_UPDATE_COMPLETED = 8,
        }

        /// <summary>Remote connection kinds, as the Communications ConnectionType registry value numbers them.</summary>
        public enum REMOTE_CLOUD
        {
            RPS_REMOTE_CLOUD_NONE = -1,
            RPS_CDMA_OTA = 2,
            RPS_PSTN = 7,
        }

        /// <summary>Panel groups (Module_Details ids) with a property of their own.</summary>
        public enum ENUM_PANEL_GROUP_PROPERTIES
        {
            /// <summary>The group whose panels have no areas to check, only SDI2 modules.</summary>
            AVAILABLE_SDI2_MODULES = 34,
        }
    }
}
