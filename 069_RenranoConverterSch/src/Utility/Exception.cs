/*
 * Defines eight exception types, each a direct subclass of RenranoException that adds no fields,
 * properties or behavior of its own. Every type exposes the three usual constructors (none,
 * message, message plus inner exception) and passes each argument unchanged to the matching base
 * constructor, so message text and any wrapped cause are stored by the base class. The types
 * differ only by name, which lets a catch block pick out one case by its type.
 */
using System;

using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Converter.Sch.Utility
{
    /// <summary>
    /// Every import error here derives from RenranoException, so one catch of the base type
    /// handles them all; catch specific types first when they need different handling.
    /// </summary>
    public class EdifFormatException : RenranoException
    {
        /// <summary>
        /// With no argument, the message text is whatever default the base constructor chooses.
        /// </summary>
        public EdifFormatException() : base() { }
        public EdifFormatException(string message) : base(message) { }
        /// <summary>
        /// Passing innerException keeps the caught error reachable through InnerException when a
        /// lower-level failure is rethrown as this type.
        /// </summary>
        public EdifFormatException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Same three forwarding constructors as above; only the type name tells these reference
    /// exceptions apart, so a handler has to match on the exact type.
    /// </summary>
    public class OverlapReferenceException : RenranoException
    {
        public OverlapReferenceException() : base() { }
        public OverlapReferenceException(string message) : base(message) { }
        public OverlapReferenceException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class UnassignedReferenceException : RenranoException
    {
        public UnassignedReferenceException() : base() { }
        public UnassignedReferenceException(string message) : base(message) { }
        public UnassignedReferenceException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class EmptyReferenceException : RenranoException
    {
        public EmptyReferenceException() : base() { }
        public EmptyReferenceException(string message) : base(message) { }
        public EmptyReferenceException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class XmlInvalidStringException : RenranoException
    {
        public XmlInvalidStringException() : base() { }
        public XmlInvalidStringException(string message) : base(message) { }
        public XmlInvalidStringException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class BinaryFileParserException : RenranoException
    {
        public BinaryFileParserException() : base() { }
        public BinaryFileParserException(string message) : base(message) { }
        public BinaryFileParserException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class OtherVersionParserException : RenranoException
    {
        public OtherVersionParserException() : base() { }
        public OtherVersionParserException(string message) : base(message) { }
        public OtherVersionParserException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// As with every class here, the constructors forward their arguments unchanged, so any message
    /// formatting must happen before the exception is constructed.
    /// </summary>
    public class InvalidFileParserException : RenranoException
    {
        public InvalidFileParserException() : base() { }
        public InvalidFileParserException(string message) : base(message) { }
        public InvalidFileParserException(string message, Exception innerException) : base(message, innerException) { }
    }
}
