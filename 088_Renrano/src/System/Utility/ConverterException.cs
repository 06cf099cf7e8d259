/*
 * Defines an exception type that adds no members of its own; its three constructors only pass an
 * optional message and inner exception on to Exception.
 */
using Renrano;
using Renrano.UI;
using System;

#pragma warning disable CS0169
#pragma warning disable CS0169
#pragma warning disable IDE0069
#pragma warning disable IDE0034
#pragma warning disable IDE0042
#pragma warning disable IDE0041
#pragma warning disable IDE0044
#pragma warning disable IDE0028
#pragma warning disable IDE1006
#pragma warning disable IDE0017

namespace System.Utility
{
    public class ConverterException : Exception
    {
        public ConverterException() { }
        public ConverterException(string message) : base(message) { }
        public ConverterException(string message, Exception inner) : base(message, inner) { }
    }
}
