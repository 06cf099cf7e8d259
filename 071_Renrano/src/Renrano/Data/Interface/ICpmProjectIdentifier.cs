/*
 * Project identifier holding its id pair and an optional update time.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ICpmProjectIdentifier
    {
        DateTime? UpdatedAt { get; }
        ICpmProjectId CpmID { get; }
    }
}
