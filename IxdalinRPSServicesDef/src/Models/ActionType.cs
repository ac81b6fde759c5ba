/*
 * Defines the numeric codes for task states, priorities, connection kinds, sync modes,
 * subscriptions and results, plus a process-wide debug switch. Most enums give several names to
 * one value. Casting a number back and calling ToString therefore yields only one of those names.
 * A switch cannot list two aliases of one value as separate cases.
 */
using System.Threading.Tasks;

namespace Ixdalin.RPS.ServicesDef.Models
{
    /// <summary>
    /// Shares its name with System.Threading.Tasks.TaskStatus, so a file importing both namespaces
    /// must qualify it.
    /// </summary>
    public enum TaskStatus
    {
        SUCCESS_FINISHED = 0
    }

    /// <summary>
    /// Lifecycle states run from 1 to 13, and the aliases compare equal by number. For example
    /// Start and PullToRPS both hold UPDATING (2), so a task set to Start matches a check for
    /// Updating.
    /// </summary>
    public enum ActionType
    {
        PENDING = 1,
        Queuing = PENDING,
        TaskQueued = PENDING,
        AddTask = PENDING,
        OverwriteTask = PENDING,
        waitting = PENDING,
        created = PENDING,
        PostProcess = PENDING,
        PostCloudProcess = PENDING,
        Update = PENDING,
        UPDATING = 2,
        Updating = UPDATING,
        Start = UPDATING,
        PullToRPS = UPDATING,
        RETRYING = 3,
        TaskStarting = RETRYING,
        CANCELLING = 4,
        CANCELLED = 5,
        TaskCanceled = CANCELLED,
        FAILED = 6,
        Error = FAILED,
        Failed = FAILED,
        SUCCEED = 7,
        UpdateCompleted = SUCCEED,
        SUBSCRIBE = 8,
        Init = SUBSCRIBE,
        UNSUBSCRIBE = 9,
        Dismiss = UNSUBSCRIBE,
        COMPLETED = 10,
        Completed = COMPLETED,
        WaittingNetwork = 11,
        OperatorQueued = 12,
        TotalQueued = 13
    }
    public enum PriorityType
    {
        HIGH = 1,
        High = HIGH,
        NORMAL = 2,
        Normal = NORMAL,
        Medium = NORMAL
    }

    /// <summary>
    /// USB is an alias of IP (1), so a stored value cannot tell the two apart. NoDefine (0) is also
    /// what an unset field holds.
    /// </summary>
    public enum ConnectType
    {
        NoDefine = 0,
        IP = 1,
        Internet = IP,
        USB = IP,
        CELLULAR = 2,
        Cellular = CELLULAR,
        SIM = CELLULAR,
        WEBCONNECT_CELL = 3,
        Mobile = WEBCONNECT_CELL,
        CLOUD = 4,
        Cloud = CLOUD,
        CBS = CLOUD
    }

    public enum TaskAction
    {
        CANCEL = 1,
        RETRY = 2,
        COMPLETED = 3
    }

    /// <summary>
    /// Reset0to1 equals ResetDefault (0) and DeleteAllBut0 equals DeleteAllKeepInstaller (2), so
    /// each pair selects the same action.
    /// </summary>
    public enum DeleteUsersActionType
    {
        ResetDefault = 0,
        Reset0to1 = ResetDefault,
        DeleteAll = 1,
        DeleteAllKeepInstaller = 2,
        DeleteAllBut0 = DeleteAllKeepInstaller,
        ResetDefaultKeepInstaller = 3,
        Reset0to1_DeleteRestOfUsers = ResetDefaultKeepInstaller
    }
    /// <summary>
    /// Basic (0) is the value of an unset field, and BypassPanelPoint equals Information (1).
    /// </summary>
    public enum TaskType
    {
        Basic = 0,
        Normal = Basic,
        None = Basic,
        setAutomationDevice = Basic,
        Information = 1,
        Pooling = Information,
        Immediate = Information,
        BypassPanelPoint = Information
    }

    #region RPS API enumeration

    /// <summary>
    /// Option setting for sync behavior
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// Aliases pair unlike names: SyncBidirectional equals UpdateDBOnly (0) and background
        /// equals UpdatePanelFirst (2). A test for one name also matches the other.
        /// </summary>
        UpdateDBOnly = 0,
        SyncBidirectional = UpdateDBOnly,
        UpdateDBFirst = 1,
        SyncFromPanel = UpdateDBFirst,
        UpdatePanelFirst = 2,
        Synchronous = UpdatePanelFirst,
        background = UpdatePanelFirst,
        UpdatePanelOnly = 3,
        SendAttribute = UpdatePanelOnly,
        ForegroundTask = UpdatePanelOnly,
        Update = UpdatePanelOnly,
        OnceRequest = 4
    }

    /// <summary>
    /// option setting for event subscription.
    /// </summary>
    public enum SubscribeType
    {
        SUBSCRIBE = 1,
        Subscribe = SUBSCRIBE,
        UNSUBSCRIBE = 2,
        Unsubscribe = UNSUBSCRIBE
    }

    public enum EventType
    {
        ALL = 1,
        ONLY_RESULT = 2,
        ONLY_ERROR = 3,
        EndCommission = 4
    }

    public enum LanguageTypes
    {
        FIRST = 1,
        SECOND = 2,
        TOTAL = 3
    }

    public enum RemoteAccessTypes
    {
        Enabled = 0,
        Full = Enabled,
        Disabled = 1,
        NoRemoteAccess = Disabled,
        NotAvailable = 2,
        Temporary = 3
    }

    /// <summary>
    /// Only four distinct values exist: 0 for success, 1 BadRequest, 2 Forbidden, and 3 for every
    /// error alias, including Detail and Brief.
    /// </summary>
    public enum ResultType
    {
        OK = 0,
        success = OK,
        Succeed = OK,
        Succeeded = OK,
        Success = OK,
        Ok = OK,
        ST_OK = OK,
        BadRequest = 1,
        Forbidden = 2,
        forbidden = Forbidden,
        Error = 3,
        error = Error,
        Failed = Error,
        Failure = Error,
        ST_FAIL = Error,
        ClientError = Error,
        Exception = Error,
        InternalError = Error,
        Detail = Error,
        Brief = Error
    }
    #endregion

    public static class EngineerModel
    {
        /// <summary>
        /// Mutable static field shared by the whole process, with no locking; it stays false until
        /// some code sets it.
        /// </summary>
        public static bool DEBUG_MODE = false;
    }
}
