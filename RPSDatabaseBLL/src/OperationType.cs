/*
 * Numbers the operations whose permission can be checked, each with an explicit integer value so
 * the numbers stay fixed when members are added. Desktop menu operations come first; web
 * operations follow from 53, some reusing earlier values.
 */
using System.Data.SqlClient;

namespace RPSDatabase.BLL {
    public enum OperationType
    {
        FILE_BACKUP_RESTORE = 1,
        FILE_IMPORT_EXPORT = 2,
        FILE_SYSTEM_NOTES = 3,
        FILE_PRINT = 4,
        LISTS_PANELS_NEW = 5,
        LISTS_PANELS_VIEW_EDIT = 6,
        LISTS_PANELS_DELETE = 7,
        LISTS_HISTORY = 8,
        LISTS_HISTORY_DELETE = 9,
        LISTS_OPERATORS = 10,
        LISTS_OPERATORS_NEW = 11,
        LISTS_OPERATORS_VIEW_EDIT = 12,
        LISTS_OPERATORS_DELETE = 13,
        LISTS_TEMPLATES = 14,
        LISTS_TEMPLATES_NEW = 15,
        LISTS_TEMPLATES_VIEW = 16,
        LISTS_TEMPLATES_DELETE = 17,
        REPORTS = 18,
        CONFIG_SYSTEM = 19,
        CONFIG_ACTIVITY = 20,
        CONFIG_COMMUNICATIONS = 21,
        LISTS_ACTIVITY = 22,
        /// <summary>
        /// No member has the value 23, so casting 23 gives an unnamed OperationType value.
        /// </summary>
        LISTS_ACTIVITY_VIEW = 24,
        LISTS_HISTORY_VIEW = 25,
        COMPARE = 26,
        LISTS_WINDOWS = 27,
        CONFIG_SECURITY = 28,
        LISTS_WINDOWS_NEW = 29,
        LISTS_WINDOWS_VIEW_EDIT = 30,
        LISTS_WINDOWS_DELETE = 31,
        CONFIG_MODEM = 32,
        CONFIG_DATALOCK = 33,
        CONFIG_DATABASE_SETTINGS = 34,
        CONFIG_ENCRYPTION_KEY = 35,
        DIAGNOSTICS_BASIC = 36,
        LISTS_TEMPLATES_EDIT = 37,
        CONFIG_UOM_UON = 38,
        FIRMWARE_UPDATE = 39,
        REMOTE_ACCESS_PROFILE_BUILDER = 40,
        CONFIG_CELLULAR = 41,
        CONFIG_VPN = 42,
        DIAGNOSTICS_AREA_ARMING = 43,
        DIAGNOSTICS_AREA_DISARMING = 44,
        DIAGNOSTICS_DOOR = 45,
        MASK_USER_PASSCODES = 46,

        /// <summary>
        /// The value 47 is skipped here.
        /// </summary>
        CLOUD = 48,
        CONFIG_CALL_BACK_SETTINGS = 49,
        CONFIG_WEB_PROXY = 50,
        CONFIG_DEALER_INFO = 51,

        ACCOUNT_ASSISTANT = 52,

        /// <summary>
        /// Operations of the web API; each number is the ID of its tSecurity row.
        /// </summary>
        AreaArm = DIAGNOSTICS_AREA_ARMING,
        AreaDisarm = DIAGNOSTICS_AREA_DISARMING,
        /// <summary>
        /// Numbering picks up at 53, after ACCOUNT_ASSISTANT's 52.
        /// </summary>
        AreaView = 53,
        AreaStatus = 54,
        PanelPointView = 55,
        PanelPointBypass = 56,
        PanelPointUnBypass = 57,
        ACCOUNT_MANAGEMENT_OBJECTS_HANDLING = 58,
        panel_read = 59,
        ReadActivity = 60,
        ReadInformation = 61,
        StatusGet = 62,
        AutoGet = 63,
        operationAccessControl = 64,
        /// <summary>
        /// The type has no Flags attribute, so 65 is a single value and does not combine the other
        /// members.
        /// </summary>
        all = 65
    }
}
