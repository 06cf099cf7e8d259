using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Thrown when footprints cannot change to their other-side (top/bottom) shape: the reference and the reason of each.
/// </summary>
internal sealed class FailChangeTopBottomFootprintShapeException : Exception
{
    public FailChangeTopBottomFootprintShapeException(IEnumerable<(string, string)> errorInfos, string message) : base(message)
    {
        ErrorInfos = errorInfos.ToList();
    }

    /// <summary>The footprint references with the reason each could not change.</summary>
    public IReadOnlyList<(string, string)> ErrorInfos { get; }
}
