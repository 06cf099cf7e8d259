/*
 * Marks an object with a settable serialization time.
 */
using System;

namespace Renrano.Soap.Interface
{
    public interface ISerializedAt
    {
        DateTime SerializedAt { get; set; }
    }
}
