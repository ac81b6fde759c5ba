namespace BasePanel.Connectors.Exceptions
{
    using System;

    /// <summary>
    /// This exception will be thrown for read timeouts.
    /// </summary>
    public class ConnectionTimeoutException : ApplicationException
    {
        /// <summary>
        /// Base constructor
        /// </summary>
        public ConnectionTimeoutException()
        {

        }

        /// <summary>
        /// Constructor that accepts a message
        /// </summary>
        /// <param name="message"></param>
        public ConnectionTimeoutException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor that accepts a message and another exception.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ConnectionTimeoutException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
