// ISearchable on FootPrint (which lists it but holds no Search): the footprint's own search, written as
// GetSearchResults (FootPrint.SearchResults.cs: its reference, attribute values and paths), answers for it.
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Utility.Interface;

namespace Renrano.Data.PCB
{
    public partial class FootPrint
    {
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable) => GetSearchResults(text_matchable);
    }
}
