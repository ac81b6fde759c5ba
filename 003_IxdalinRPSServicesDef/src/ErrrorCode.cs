using System;

namespace Ixdalin.RPS.ServicesDef
{
    /// <summary>
    /// Codes follow HTTP-like groups: 0 is success, 200xx are informational states, 401xx and 403xx
    /// are access refusals, 400xx are request, panel and service failures.
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// Numeric values are what clients receive, so never renumber an existing member.
        /// </summary>
        [ErrorCodeAttribute("Request successful.")]
        SUCCESS = 0,
        /// <summary>
        /// 20010 and 20011 are informational results, not failures, despite sitting beside error
        /// codes.
        /// </summary>
        [ErrorCodeAttribute("This panel is not locked.")]
        PANEL_NO_LOCK = 20010,
        [ErrorCodeAttribute("Updated to RPS Database")]
        DB_UPDATED = 20011,
        [ErrorCodeAttribute("Panel has pending updates.")]
        PANEL_PENDING = 20020,
        [ErrorCodeAttribute("Panel is synchronizing.")]
        PANEL_PROCESSING = 20030,
        [ErrorCodeAttribute("Authorization has been denied for this request.")]
        UNAUTHORIZED_ACCESS = 40110,
        [ErrorCodeAttribute("User does not have permission to operate, please check the security level.")]
        USER_HAS_NO_PERMISSION = 40310,
        [ErrorCodeAttribute("This IP Address is not allowed to access RPS API.")]
        IP_ADDR_BLOCKING = 40320,
        /// <summary>
        /// The 4005x block comes after 403xx in source order; order here carries no meaning, only
        /// the values do.
        /// </summary>
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        NOT_SUPPORTED_SETTING = 40050,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        SETTING_INVALID = 40051,
        [ErrorCodeAttribute("The setting is out of range and cannot be applied")]
        SETTING_OUT_OF_RANGE = 40052,
        [ErrorCodeAttribute("The setting conflicts with another configured setting and cannot be applied")]
        SETTING_CONFLICT = 40053,
        [ErrorCodeAttribute("The JSON format is invalid and cannot be parsed or applied.")]
        ACTION_INVALID = 40054,
        [ErrorCodeAttribute("Starting the RPS API service failed.")]
        RPSAPI_START_SERVICE_FAILED = 40055,
        [ErrorCodeAttribute("Reading the RPS API registry failed.")]
        RPSAPI_READ_REGISTRY_FAILED = 40056,       
        [ErrorCodeAttribute("Writing the RPS API activity log failed.")]
        RPSAPI_WRITE_ACTIVITY_FAILED = 40057,
        [ErrorCodeAttribute("Can't find specific file.")]
        FILE_NOT_FOUND = 40058,
        [ErrorCodeAttribute("This version of RPS is not supported")]
        RPS_VERSION_NOT_SUPPORTED = 40060,
        /// <summary>
        /// DB_OPERATE_FAILED reports any database failure, though its text only mentions
        /// connecting.
        /// </summary>
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        DB_OPERATE_FAILED  = 40062,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        PANEL_DOES_NOT_EXIST = 40070,
        [ErrorCodeAttribute("Unable to connect to the control panel.")]
        PANEL_OFF_LINE = 40071,
        [ErrorCodeAttribute("This panel is locked by another operator.")]
        PANEL_READ_ONLY = 40072,
        [ErrorCodeAttribute("The control panel is not supported, please check the panel guid or name.")]
        PANEL_NOT_SUPPORT = 40073,
        [ErrorCodeAttribute("Selected area does not exist on this panel.")]
        AREA_NOT_EXISTS = 40074,
        [ErrorCodeAttribute("Selected point does not exist on this panel.")]
        POINT_NOT_EXISTS = 40075,
        [ErrorCodeAttribute("Selected user does not exist on this panel.")]
        USER_NOT_EXISTS = 40076,
        [ErrorCodeAttribute("Detected panel internal exception.")]
        PANEL_INTERNAL_EXCEPTION = 40077,
        [ErrorCodeAttribute("Configuration data for the panel is locked.")]
        PANEL_DATA_LOCK = 40078,
        [ErrorCodeAttribute("Selected point profile does not exist on this panel.")]
        POINTPROFILE_NOT_EXISTS = 40079,
        [ErrorCodeAttribute("Requested data type does not match.")]
        DATA_TYPE_NOT_MATCH = 40080,
        [ErrorCodeAttribute("No data found for this request.")]
        DATA_NOT_FOUND = 40081,
        [ErrorCodeAttribute("The data already exists.")]
        DATA_ALREADY_EXISTS = 40082,
        [ErrorCodeAttribute("This panel is busy updating.")]
        PANEL_BUSY = 40083,
        [ErrorCodeAttribute("Panel may not be able to connect, please retry.")]
        PANEL_CONNECT_RETRY = 40084,
        [ErrorCodeAttribute("Operator setting was not found in database.")]
        OPERATOR_NOT_EXISTS = 40085,
        [ErrorCodeAttribute("Request passcode does not match.")]
        PASSCODE_NOT_MATCH = 40086,       
        [ErrorCodeAttribute("The service is not running.")]
        SERVICE_STOPPED = 40087,
        [ErrorCodeAttribute("The service is busy.")]
        SERVICE_BUSY = 40088,
        /// <summary>
        /// Catch-all for failures with no specific code; details go to the event log rather than
        /// the response.
        /// </summary>
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UNKNOWN_ERROR = 40099,
        [ErrorCodeAttribute("Database configuration invalid.")]
        CONFIG_ERROR = 40100,
        /// <summary>
        /// Last member has no trailing comma; add one when appending a new code.
        /// </summary>
        [ErrorCodeAttribute("Not supported cloud connection.")]
        CLOUD_NOT_SUPPORTED = 40101
    }
 
    /// <summary>
    /// Same shape as ActivityCategoryAttribute: supplies the message text returned with each code.
    /// </summary>
    [Serializable]
    public class ErrorCodeAttribute : Attribute
    {
        public string Text
        {
            get;
            set;
        }

        public ErrorCodeAttribute(string text)
        {
            Text = text;
        }

        /// <summary>
        /// Leaves Text null; code that reads the message must handle a missing text.
        /// </summary>
        public ErrorCodeAttribute()
        {
        }
    }
}
