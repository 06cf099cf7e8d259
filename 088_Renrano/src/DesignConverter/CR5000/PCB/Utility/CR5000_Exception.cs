/*
 * Declares six exception types that add no members of their own. Each one only forwards three
 * constructor forms to RenranoException: no arguments, a message, or a message with an inner
 * exception. The types differ only by class, so a catch clause can pick out one kind of failure
 * while the base type still catches them all.
 */
using System;
using Renrano.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// Every type here derives from RenranoException, so a catch on RenranoException also takes
    /// these. Catch clauses for these types must come before it, or the compiler rejects them as
    /// unreachable.
    /// </summary>
    public class NotFoundPadlandException : RenranoException
    {
        /// <summary>
        /// Takes no message, so the text is whatever RenranoException's parameterless constructor
        /// supplies.
        /// </summary>
        public NotFoundPadlandException()
        {
        }

        public NotFoundPadlandException(string message) : base(message)
        {
        }

        /// <summary>
        /// Use this form when wrapping a lower-level failure, so the handler gets this type and the
        /// original exception together.
        /// </summary>
        public NotFoundPadlandException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class NotFoundPadstackException : RenranoException
    {
        public NotFoundPadstackException()
        {
        }

        public NotFoundPadstackException(string message) : base(message)
        {
        }

        public NotFoundPadstackException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Has the same three constructor forms as above, and only its type sets it apart in a catch
    /// clause.
    /// </summary>
    public class NotBDUnitException : RenranoException
    {
        public NotBDUnitException()
        {
        }

        public NotBDUnitException(string message) : base(message)
        {
        }

        public NotBDUnitException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class NotFoundDrillException : RenranoException
    {
        public NotFoundDrillException()
        {
        }

        public NotFoundDrillException(string message) : base(message)
        {
        }

        public NotFoundDrillException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public class NotFoundThermalException : RenranoException
    {
        public NotFoundThermalException()
        {
        }

        public NotFoundThermalException(string message) : base(message)
        {
        }

        public NotFoundThermalException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Follows the same pattern, and its empty bodies mean it keeps no state beyond what the base
    /// holds.
    /// </summary>
    public class InvalidFileParserException : RenranoException
    {
        public InvalidFileParserException()
        {
        }

        public InvalidFileParserException(string message) : base(message)
        {
        }

        public InvalidFileParserException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
