// ISearchable on FootPrint (which lists it but holds no Search): as Symbol does with its pins, a footprint answers
// with the hits of the searchable objects it holds (its texts and attribute texts).
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility.Interface;

namespace Renrano.Data.PCB
{
    public partial class FootPrint
    {
        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            if (SharedInnerObjects == null)
                yield break;
            foreach (ISearchable item in SharedInnerObjects.Objects.OfType<ISearchable>())
            {
                foreach (var result in item.Search(text_matchable))
                {
                    yield return result;
                }
            }
        }
    }
}
