using System;

namespace Renrano.Utility
{
    /// <summary>
    /// Base of this program's own exceptions and the ones built on them.
    /// </summary>
    public class RenranoException : Exception
    {
        public RenranoException() : base() { }

        public RenranoException(string message) : base(message) { }

        public RenranoException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// An exception whose message names the described failure.
        /// </summary>
        public RenranoException(RenranoExceptionDescription description) : base(description.ToString()) { }

        /// <summary>
        /// Colour name of the message text when the exception is shown; null leaves the default.
        /// </summary>
        public virtual string ForegroundColor { get { return null; } }
    }

    /// <summary>
    /// Failures that RenranoException can describe.
    /// </summary>
    public enum RenranoExceptionDescription
    {
        /// <summary>
        /// A dependency property could not be registered.
        /// </summary>
        RegisterDependencyPropertyFailure,
    }
}
