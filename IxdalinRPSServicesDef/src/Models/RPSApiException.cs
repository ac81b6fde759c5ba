/*
 * Exception that carries an ErrorCode in Error. Constructors that take no code leave Error at its
 * default value.
 */
using System;

namespace Ixdalin.RPS.ServicesDef.Models
{
    /// <summary>RPS exception class.</summary>
    public class RPSApiException : Exception
    {
        public ErrorCode Error;

        /// <summary>Default constructor.</summary>
        public RPSApiException()
        {
        }

        /// <summary>Constructor.</summary>
        /// <param name="message"></param>
        public RPSApiException(string message)
            : base(message)
        {
        }

        public RPSApiException(string message, ErrorCode errCode, Exception inner)
            : base(message, inner)
        {
            Error = errCode;
        }

        public RPSApiException(ErrorCode error)
            : base(GetErrorMessage(error))
        {
            Error = error;
        }

        public RPSApiException(string message, ErrorCode errCode)
            : base(message)
        {
            Error = errCode;
        }

        /// <summary>
        /// Looks up the enum member by its name and returns the Message of its first
        /// ErrorCodeAttribute. A value that is not a named member, or a member without the
        /// attribute, makes the [0] indexing throw IndexOutOfRangeException.
        /// </summary>
        public static string GetErrorMessage(ErrorCode error)
        {
            return ((ErrorCodeAttribute)typeof(ErrorCode).GetMember(error.ToString())[0].GetCustomAttributes(typeof(ErrorCodeAttribute), false)[0]).Message;
        }
    }
}
