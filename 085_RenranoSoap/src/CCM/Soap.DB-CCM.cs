using System;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// Kind of catalogue object an update check or cache entry refers to.
    /// </summary>
    public enum ObjectType
    {
        Part, Symbol, Footprint,
        // A symbol the search by ids lists as not yet released (its "presymbols").
        PreSymbol
    }

    /// <summary>
    /// Result of checking the catalogue for newer data; every time is nullable, so null means that
    /// value was not reported.
    /// </summary>
    public interface IUpdateCheck
    {
        IUpdateCheckLatest Latest { get; }
        /// <summary>
        /// Latest state of approved data, reported separately from Latest.
        /// </summary>
        IUpdateCheckLatest ApprovedLatest { get; }
        bool NeedBinaryUpdate { get; }
        DateTime? PeekTime { get; }
        DateTime? CategoryPeekTime { get; }
    }

    /// <summary>
    /// Latest-change markers; QidModifiedAt is a double rather than a DateTime, so it must not be
    /// compared directly with UpdatedAt.
    /// </summary>
    public interface IUpdateCheckLatest
    {
        DateTime? UpdatedAt { get; }
        int? QidRev { get; }
        double? QidModifiedAt { get; }
    }
}
