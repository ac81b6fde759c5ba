using Ixdalin.PanelConfig.Interfaces.Enumeration;
using System;

namespace Ixdalin.PanelConfig.Interfaces.Exceptions
{
    /// <summary>
    /// Represents an exception thrown from some PanelConfig Repository
    /// </summary>
    [Serializable]
    public class RepositoryException : Exception
    {
        /// <summary>
        /// Set only through the constructors. It reads Unknown when none is given, because Unknown
        /// is the enum's zero value.
        /// </summary>
        public RepositoryFailureReasons Reason { get; private set; }

        /// <summary>
        /// Some Repositories might sent additional Metadata to help the caller
        /// react on the failure
        /// </summary>
        public object ReasonDetails { get; set; }

        /// <summary>
        /// If no failure reason is documented, this specifies to use
        /// </summary>
        public RepositoryException()
        {
            // Nothing due to wanting to have a default failure reason
        }

        /// <summary>
        /// Without a message, Message is the framework's default text.
        /// </summary>
        public RepositoryException(RepositoryFailureReasons reason)
        {
            Reason = reason;
        }

        public RepositoryException(RepositoryFailureReasons reason, string message)
            : base(message)
        {
            Reason = reason;
        }

        /// <summary>
        /// Keeps the underlying failure available as InnerException.
        /// </summary>
        public RepositoryException(RepositoryFailureReasons reason, string message, Exception inner)
            : base(message, inner)
        {
            Reason = reason;
        }

        protected RepositoryException(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
