/*
 * Exception type that the USB connector throws when a sent packet gets no reply; it can carry a
 * message and an inner exception.
 */
using System;

namespace BasePanel.Connectors.Exceptions
{
  public class ConnectionTimeoutException : ApplicationException
  {
    public ConnectionTimeoutException()
      : base()
    {

    }

    public ConnectionTimeoutException(string message)
      : base(message)
    {

    }

    public ConnectionTimeoutException(string message, Exception innerException)
      : base(message, innerException)
    {

    }
  }
}
