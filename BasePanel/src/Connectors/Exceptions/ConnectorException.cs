namespace BasePanel.Connectors.Exceptions
{
    using System;
    
    /// <summary>
    /// This exception should be thrown when any library functions encounter an exception.
    /// </summary>
    public class ConnectorException : Exception
    {
        /// <summary>
        /// Constructor for the <see cref="ConnectorException"/> class.
        /// </summary>
        /// <param name="message">Exception message.</param>
        public ConnectorException(string message)
            : base(message)
        {

        }
    }
}
