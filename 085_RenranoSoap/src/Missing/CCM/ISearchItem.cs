using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// A part, symbol or footprint found by a CCM search.
    /// </summary>
    public interface ISearchItemObject
    {
        string Qid { get; }
    }

    /// <summary>
    /// The hits of one search keyword: HitCount is what the server counted, Hits what it sent.
    /// </summary>
    public interface ISearchItem
    {
        string Name { get; }
        int HitCount { get; }
        List<ISearchItemObject> Hits { get; }
    }
}
