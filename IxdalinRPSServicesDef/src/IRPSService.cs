/*
 * Declares the start and stop contract a hosting service implements, a handler type for error
 * callbacks, and the message severities, where several names share each numeric value.
 */
using System.IO;

namespace Ixdalin.RPS.ServicesDef
{
    public delegate void ErrorEventHandler(IRPSService instance, ErrorEventArgs e);

    public interface IRPSService
    {
        void Start(string[] args);
        void Stop();
    }

    public enum MsgTypes
    {
        ERROR_MSG = 0,
        Error = ERROR_MSG,
        ErrorMsg = ERROR_MSG,
        Unknown = ERROR_MSG,
        FAILURE_AUDIT = 1,
        Secure = FAILURE_AUDIT,
        INFO_MSG = 2,
        Information = INFO_MSG,
        InformationMsg = INFO_MSG,
        SUCCESS_AUDIT = 3,
        WARNING_MSG = 4,
        WarnningMsg = WARNING_MSG,
        DEBUG_MSG = 5
    }
}
