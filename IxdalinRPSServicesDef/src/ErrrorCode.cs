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
        [ErrorCodeAttribute("Request successful.")]
        NoError = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        NO_ERROR = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        none = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        None = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        Success = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        OK = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        ErrorNone = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        General_Success = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        TaskStarting = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        CompletedSuccessfully = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        TaskUpdateCompleted = SUCCESS,
        [ErrorCodeAttribute("Request successful.")]
        UpdateStatusIgnorOnceRequest = SUCCESS,
        /// <summary>
        /// 20010 and 20011 are informational results, not failures, despite sitting beside error
        /// codes.
        /// </summary>
        [ErrorCodeAttribute("This panel is not locked.")]
        PANEL_NO_LOCK = 20010,
        [ErrorCodeAttribute("Updated to RPS Database")]
        DB_UPDATED = 20011,
        [ErrorCodeAttribute("Updated to RPS Database")]
        PanelUpdateDatabaseUpdated = DB_UPDATED,
        [ErrorCodeAttribute("Panel has pending updates.")]
        PANEL_PENDING = 20020,
        [ErrorCodeAttribute("Panel has pending updates.")]
        TaskWaitingNetwork = PANEL_PENDING,
        [ErrorCodeAttribute("Panel is synchronizing.")]
        PANEL_PROCESSING = 20030,
        [ErrorCodeAttribute("Panel is synchronizing.")]
        PanelUpdateIsRunning = PANEL_PROCESSING,
        [ErrorCodeAttribute("Authorization has been denied for this request.")]
        UNAUTHORIZED_ACCESS = 40110,
        [ErrorCodeAttribute("Authorization has been denied for this request.")]
        tokenExpired = UNAUTHORIZED_ACCESS,
        [ErrorCodeAttribute("User does not have permission to operate, please check the security level.")]
        USER_HAS_NO_PERMISSION = 40310,
        [ErrorCodeAttribute("User does not have permission to operate, please check the security level.")]
        forbiddenError = USER_HAS_NO_PERMISSION,
        [ErrorCodeAttribute("User does not have permission to operate, please check the security level.")]
        _ErrorCode_Operator_Permission_Denied = USER_HAS_NO_PERMISSION,
        [ErrorCodeAttribute("This IP Address is not allowed to access RPS API.")]
        IP_ADDR_BLOCKING = 40320,
        /// <summary>
        /// The 4005x block comes after 403xx in source order; order here carries no meaning, only
        /// the values do.
        /// </summary>
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        NOT_SUPPORTED_SETTING = 40050,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        contollerNotSupport = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        automationDeviceNotSupport = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        NotSupportCommand = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        UnsupportedOnFAPI = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        TaskTypeNotSupported = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("RPS API Command is not supported by this panel model")]
        NotSupported = NOT_SUPPORTED_SETTING,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        SETTING_INVALID = 40051,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        INVALID_API_SETTINGS = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        INVALID_API_CLOUD_ID_FORAMT = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        ConnectivityPriorityInvalid = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        RPS_SECURE_INVALIDT_CONNECTIONTYPE = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        Parameter_Invalid = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        _ErrorCode_Parameter_Invalid_Message = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        InvalidAreaParameter = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        SetInvalidItem = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is invalid and cannot be applied")]
        _ErrorCode_Set_User_Invalid_Message = SETTING_INVALID,
        [ErrorCodeAttribute("The setting is out of range and cannot be applied")]
        SETTING_OUT_OF_RANGE = 40052,
        [ErrorCodeAttribute("The setting is out of range and cannot be applied")]
        _ErrorCode_Set_User_Out_Of_Range = SETTING_OUT_OF_RANGE,
        [ErrorCodeAttribute("The setting conflicts with another configured setting and cannot be applied")]
        SETTING_CONFLICT = 40053,
        [ErrorCodeAttribute("The setting conflicts with another configured setting and cannot be applied")]
        _ErrorCode_Set_User_Conflict_Message = SETTING_CONFLICT,
        [ErrorCodeAttribute("The JSON format is invalid and cannot be parsed or applied.")]
        ACTION_INVALID = 40054,
        [ErrorCodeAttribute("The JSON format is invalid and cannot be parsed or applied.")]
        InvalidRequestBody = ACTION_INVALID,
        [ErrorCodeAttribute("The JSON format is invalid and cannot be parsed or applied.")]
        InvalidJsonFormat = ACTION_INVALID,
        [ErrorCodeAttribute("The JSON format is invalid and cannot be parsed or applied.")]
        InvalidInputArguments = ACTION_INVALID,
        [ErrorCodeAttribute("Starting the RPS API service failed.")]
        RPSAPI_START_SERVICE_FAILED = 40055,
        [ErrorCodeAttribute("Reading the RPS API registry failed.")]
        RPSAPI_READ_REGISTRY_FAILED = 40056,       
        [ErrorCodeAttribute("Writing the RPS API activity log failed.")]
        RPSAPI_WRITE_ACTIVITY_FAILED = 40057,
        [ErrorCodeAttribute("Can't find specific file.")]
        FILE_NOT_FOUND = 40058,
        [ErrorCodeAttribute("Can't find specific file.")]
        RPS_SECURE_AMQP_CONNECTION_FAIL = FILE_NOT_FOUND,
        [ErrorCodeAttribute("This version of RPS is not supported")]
        RPS_VERSION_NOT_SUPPORTED = 40060,
        /// <summary>
        /// DB_OPERATE_FAILED reports any database failure, though its text only mentions
        /// connecting.
        /// </summary>
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        DB_OPERATE_FAILED  = 40062,
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        DBException = DB_OPERATE_FAILED,
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        cancelc4RequestConnectionTimeout = DB_OPERATE_FAILED,
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        PanelUpdateDBUpdateFailed = DB_OPERATE_FAILED,
        [ErrorCodeAttribute("Unable to connect to the database, please check the RPS settings.")]
        _ErrorCode_Set_PIF_To_DB_Failed = DB_OPERATE_FAILED,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        PANEL_DOES_NOT_EXIST = 40070,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        PANEL_NOT_FOUND = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        PANEL_NOT_EXIST = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        panelNotExisted = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        PanelUpdatePanelIDNotFound = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        DBPanelAccountMissing = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Panel does not exist, please check panel guid or name.")]
        CreateAccountDBError = PANEL_DOES_NOT_EXIST,
        [ErrorCodeAttribute("Unable to connect to the control panel.")]
        PANEL_OFF_LINE = 40071,
        [ErrorCodeAttribute("Unable to connect to the control panel.")]
        ConnectedByOther = PANEL_OFF_LINE,
        [ErrorCodeAttribute("Unable to connect to the control panel.")]
        CreateConnectionError = PANEL_OFF_LINE,
        [ErrorCodeAttribute("Unable to connect to the control panel.")]
        CreateConnectOnlineException = PANEL_OFF_LINE,
        [ErrorCodeAttribute("This panel is locked by another operator.")]
        PANEL_READ_ONLY = 40072,
        [ErrorCodeAttribute("This panel is locked by another operator.")]
        PanelUpdatePanelInUse = PANEL_READ_ONLY,
        [ErrorCodeAttribute("The control panel is not supported, please check the panel guid or name.")]
        PANEL_NOT_SUPPORT = 40073,
        [ErrorCodeAttribute("The control panel is not supported, please check the panel guid or name.")]
        notSupportPanel = PANEL_NOT_SUPPORT,
        [ErrorCodeAttribute("The control panel is not supported, please check the panel guid or name.")]
        CreateConnectionMismatch = PANEL_NOT_SUPPORT,
        [ErrorCodeAttribute("Selected area does not exist on this panel.")]
        AREA_NOT_EXISTS = 40074,
        [ErrorCodeAttribute("Selected area does not exist on this panel.")]
        PanelAreaNumOutRange = AREA_NOT_EXISTS,
        [ErrorCodeAttribute("Selected area does not exist on this panel.")]
        _ErrorCode_Get_Area_Failed = AREA_NOT_EXISTS,
        [ErrorCodeAttribute("Selected area does not exist on this panel.")]
        _ErrorCode_Get_Area_Invalid_Message = AREA_NOT_EXISTS,
        [ErrorCodeAttribute("Selected point does not exist on this panel.")]
        POINT_NOT_EXISTS = 40075,
        [ErrorCodeAttribute("Selected point does not exist on this panel.")]
        PanelPointNumOutRange = POINT_NOT_EXISTS,
        [ErrorCodeAttribute("Selected point does not exist on this panel.")]
        _ErrorCode_Get_Point_Invaild_Message = POINT_NOT_EXISTS,
        [ErrorCodeAttribute("Selected user does not exist on this panel.")]
        USER_NOT_EXISTS = 40076,
        [ErrorCodeAttribute("Selected user does not exist on this panel.")]
        MissingUsers = USER_NOT_EXISTS,
        [ErrorCodeAttribute("Selected user does not exist on this panel.")]
        _ErrorCode_Get_User_Invalid_Message = USER_NOT_EXISTS,
        [ErrorCodeAttribute("Detected panel internal exception.")]
        PANEL_INTERNAL_EXCEPTION = 40077,
        [ErrorCodeAttribute("Configuration data for the panel is locked.")]
        PANEL_DATA_LOCK = 40078,
        [ErrorCodeAttribute("Selected point profile does not exist on this panel.")]
        POINTPROFILE_NOT_EXISTS = 40079,
        [ErrorCodeAttribute("Selected point profile does not exist on this panel.")]
        _ErrorCode_Get_Profile_Invalid_Message = POINTPROFILE_NOT_EXISTS,
        [ErrorCodeAttribute("Requested data type does not match.")]
        DATA_TYPE_NOT_MATCH = 40080,
        [ErrorCodeAttribute("No data found for this request.")]
        DATA_NOT_FOUND = 40081,
        [ErrorCodeAttribute("No data found for this request.")]
        NoPointInAreaErr = DATA_NOT_FOUND,
        [ErrorCodeAttribute("No data found for this request.")]
        VPNSettingNotFound = DATA_NOT_FOUND,
        [ErrorCodeAttribute("No data found for this request.")]
        RPS_CANT_CALLBACK_URL = DATA_NOT_FOUND,
        [ErrorCodeAttribute("The data already exists.")]
        DATA_ALREADY_EXISTS = 40082,
        [ErrorCodeAttribute("The data already exists.")]
        RPS_CALLBACKURL_ALREADY_SUBSCRIBED = DATA_ALREADY_EXISTS,
        [ErrorCodeAttribute("This panel is busy updating.")]
        PANEL_BUSY = 40083,
        [ErrorCodeAttribute("This panel is busy updating.")]
        InternalCanNotDo = PANEL_BUSY,
        [ErrorCodeAttribute("This panel is busy updating.")]
        _ErrorCode_Panel_Info_Action_Is_Busy = PANEL_BUSY,
        [ErrorCodeAttribute("This panel is busy updating.")]
        _ErrorCode_Panel_Is_Syncing = PANEL_BUSY,
        [ErrorCodeAttribute("Panel may not be able to connect, please retry.")]
        PANEL_CONNECT_RETRY = 40084,
        [ErrorCodeAttribute("Operator setting was not found in database.")]
        OPERATOR_NOT_EXISTS = 40085,
        [ErrorCodeAttribute("Operator setting was not found in database.")]
        OperatorNotFind = OPERATOR_NOT_EXISTS,
        [ErrorCodeAttribute("Request passcode does not match.")]
        PASSCODE_NOT_MATCH = 40086,       
        [ErrorCodeAttribute("Request passcode does not match.")]
        _ErrorCode_Delete_User_NoMatch_Passcode_Message = PASSCODE_NOT_MATCH,
        [ErrorCodeAttribute("The service is not running.")]
        SERVICE_STOPPED = 40087,
        [ErrorCodeAttribute("The service is not running.")]
        TaskCanceled = SERVICE_STOPPED,
        [ErrorCodeAttribute("The service is busy.")]
        SERVICE_BUSY = 40088,
        [ErrorCodeAttribute("The service is busy.")]
        _ErrorCode_Server_Busy = SERVICE_BUSY,
        [ErrorCodeAttribute("The service is busy.")]
        TaskPendingExceedMaxQueue = SERVICE_BUSY,
        /// <summary>
        /// Catch-all for failures with no specific code; details go to the event log rather than
        /// the response.
        /// </summary>
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UNKNOWN_ERROR = 40099,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        InternalServerError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        INTERNAL_SERVER_ERROR = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        InternalError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        sysInternalError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UnknownError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UnknowError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UndefinedError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        UnspecificError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        GeneralError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        ServiceException = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        SystemException = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        ProcessError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        InvalidOperation = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Unknown error, please check the event log.")]
        CreateSTBasePanelError = UNKNOWN_ERROR,
        [ErrorCodeAttribute("Database configuration invalid.")]
        CONFIG_ERROR = 40100,
        /// <summary>
        /// Last member has no trailing comma; add one when appending a new code.
        /// </summary>
        [ErrorCodeAttribute("Not supported cloud connection.")]
        CLOUD_NOT_SUPPORTED = 40101,
        [ErrorCodeAttribute("Not supported cloud connection.")]
        CloudNotSupported = CLOUD_NOT_SUPPORTED,
        [ErrorCodeAttribute("Not supported cloud connection.")]
        PANEL_DOES_NOT_SUPPORT_CLOUD = CLOUD_NOT_SUPPORTED,
        [ErrorCodeAttribute("The operator has reached the maximum number of queued tasks.")]
        MaxOperatorAllowed = 40102,
        [ErrorCodeAttribute("The service has reached the maximum number of queued tasks.")]
        MaxTotalTaskAllowed = 40103,
        [ErrorCodeAttribute("Task not found.")]
        TaskNotFound = 40104
    }
 
#if false // repeat of ErrorCodeAttribute in ErrorDef.cs, whose Message field the callers read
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
#endif
}
