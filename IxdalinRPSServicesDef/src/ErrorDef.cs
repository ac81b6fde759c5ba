/*
 * Defines two field attributes that attach message text to enum members, and an event-argument
 * type that formats errors into a multi-line log message. RPSApiException.GetErrorMessage reads
 * ErrorCodeAttribute back through reflection. Each ErrorEventArgs constructor builds Message with
 * a StringBuilder that starts with an empty line. The two constructors taking an ActivityModel
 * also keep it in Activity and fix ErrorType to ERROR_MSG.
 */
using NLog;
using System;
using System.Diagnostics;
using System.Resources;
using System.Text;

namespace Ixdalin.RPS.ServicesDef
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ErrorCodeAttribute : Attribute
    {
        /// <summary>
        /// Text returned by RPSApiException.GetErrorMessage for the enum field that carries this
        /// attribute.
        /// </summary>
        public string Message;

        public ErrorCodeAttribute(string message)
        {
            Message = message;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class ActivityCategoryAttribute : Attribute
    {
        public string Message;

        public ActivityCategoryAttribute(string message)
        {
            Message = message;
        }
    }

    public class ErrorEventArgs
    {
        public ActivityModel Activity { get; private set; }
        public string Message { get; private set; }
        public MsgTypes ErrorType { get; private set; }

        /// <summary>
        /// Activity stays null. The StackTrace line is omitted when stackTrace is null or empty,
        /// which leaves only the blank, StatusCode and Message lines.
        /// </summary>
        public ErrorEventArgs(MsgTypes type, ErrorCode errorCode, string msg, string stackTrace)
        {
            StringBuilder mB = new StringBuilder();
            mB.AppendLine(string.Empty);
            mB.AppendLine("StatusCode: " + errorCode.ToString());
            mB.AppendLine("Message: " + msg);
            if (!string.IsNullOrEmpty(stackTrace))
                mB.AppendLine("StackTrace: " + stackTrace);

            Message = mB.ToString();
            ErrorType = type;
        }

        public ErrorEventArgs(MsgTypes type, ErrorCode errorCode, Exception ex)
        {
            StringBuilder mB = new StringBuilder();
            mB.AppendLine(string.Empty);
            mB.AppendLine("StatusCode: " + errorCode.ToString());
            mB.AppendLine("Message: " + ex.Message);
            // Unlike the string overload, this line is written even when ex.StackTrace is null
            // because the exception was never thrown.
            mB.AppendLine("StackTrace: " + ex.StackTrace);
            Message = mB.ToString();
            ErrorType = type;
        }

        /// <summary>
        /// act must not be null, because its fields are read directly.
        /// </summary>
        public ErrorEventArgs(string msg, string stackTrace, ActivityModel act, params object[] args)
        {
            StringBuilder mB = new StringBuilder();
            mB.AppendLine(string.Empty);
            mB.AppendLine("Operator: " + act.operatorID);
            mB.AppendLine("PanelName: " + act.panelName);
            mB.AppendLine("Message: " + msg);
            mB.AppendLine("RequestURL: " + act.requestURL);
            // Arguments are joined with "];[" inside outer brackets, so args (5, "a") yields
            // "Params: [5];[a]." and no args yields "Params: []."
            mB.AppendLine("Params: [" + string.Join("];[", args) + "].");
            mB.AppendLine("StackTrace: " + stackTrace);
            Activity = act;
            Message = mB.ToString();
            ErrorType = MsgTypes.ERROR_MSG;
        }

        public ErrorEventArgs(Exception ex, ActivityModel act, params object[] args)
        {
            StringBuilder mB = new StringBuilder();
            mB.AppendLine(string.Empty);
            mB.AppendLine("Operator: " + act.operatorID);
            mB.AppendLine("PanelName: " + act.panelName);
            mB.AppendLine("Message: " + ex.Message);
            mB.AppendLine("RequestURL: " + act.requestURL);
            mB.AppendLine("Params: [" + string.Join("];[", args) + "].");
            mB.AppendLine("StackTrace: " + ex.StackTrace);
            Activity = act;
            Message = mB.ToString();
            ErrorType = MsgTypes.ERROR_MSG;
        }
    }
}
