using System;

namespace RpsConfigurationServices.Exceptions
{
    public class ConnectToPanelException : Exception
    {
        public ConnectToPanelException(string message) : base(message)
        {
        }
    }

    public class ConnectionTimeoutException : Exception
    {
        public ConnectionTimeoutException(string message) : base(message)
        {
        }

        public ConnectionTimeoutException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
