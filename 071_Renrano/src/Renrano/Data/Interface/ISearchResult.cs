/*
 * One search hit: a match score, the matched content name, the full searched string and the found
 * object.
 */
namespace Renrano.Data.Interface
{
    public interface ISearchResult
    {
        int MatchScore { get; }
        string MatchContentName { get; }
        string FullDestSearchString { get; }
        IProvidableSearchObject ProvidableSearchObject { get; }
    }
}
