/*
 * Returns search results for a text matcher.
 */
using System.Collections.Generic;
using Renrano.Utility.Interface;

namespace Renrano.Data.Interface
{
    public interface ISearchable
    {
        IEnumerable<ISearchResult> Search(ITextMatchable text_matchable);
    }
}
