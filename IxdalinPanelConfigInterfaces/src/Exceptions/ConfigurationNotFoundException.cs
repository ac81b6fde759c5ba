/*
 * An exception for a configuration that cannot be found, whose four constructors each pass
 * straight to Exception. The Obsolete attribute makes the compiler warn at each use and directs
 * callers to RepositoryException with EntityNotFound.
 */
using System;
using System.Runtime.Serialization;

namespace Ixdalin.PanelConfig.Interfaces.Exceptions
{
    [Obsolete("Use RepositoryException with RepositoryFailureReasons EntityNotFound")]
    public class ConfigurationNotFoundException : Exception
    {
        public ConfigurationNotFoundException()
        {
        }

        public ConfigurationNotFoundException(string message)
            : base(message)
        {
        }

        public ConfigurationNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public ConfigurationNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
