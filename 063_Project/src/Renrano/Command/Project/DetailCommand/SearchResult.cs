/*
 * Pairs one hit from a searchable item with the provider it was searched from. MatchScore reads
 * through to the underlying hit, so sorting follows the hit's score. Both parts are set once in
 * the constructor.
 */
namespace Renrano.Command.Project.DetailCommand
{
    using Data.Interface;
    using Interface.Manager;

    /// <summary>
    /// 検索結果を保持するクラスです。
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// マッチスコアを取得します
        /// </summary>
        public int MatchScore => DataSearchResult.MatchScore;

        /// <summary>
        /// 検索してヒットしたデータを取得します
        /// </summary>
        public ISearchResult DataSearchResult { get; private set;}

        /// <summary>
        /// 検索に使われた検索先のデータを取得します
        /// </summary>
        public IProvidableSearchDestSheet SearchDestSheet { get; private set; }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create results.
        /// </summary>
        internal SearchResult(ISearchResult x, IProvidableSearchDestSheet y)
        {
            DataSearchResult = x;
            SearchDestSheet = y;
        }
    }
}
