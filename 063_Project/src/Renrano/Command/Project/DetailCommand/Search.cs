/*
 * Searches a set of providers' searchable items with one engine and returns the hits ordered from
 * highest to lowest match score. The constructor flattens every provider into pairs of a
 * searchable item and the provider it came from, and GetResults reads that array. For each bit set
 * in the filter, GetResults selects the pairs whose item has the matching interface, runs them
 * through the engine, and wraps each hit with its provider. All hits are then sorted together.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;


namespace Renrano.Command.Project.DetailCommand
{
    /// <summary>
    /// 検索を行うクラスです
    /// </summary>
    public class Search
    {
        //検索範囲指定用
        private int search_filter_;
        //検索エンジン
        private SearchEngine search_engine_;
        //検索範囲(シートとか部品コアとか)
        private (ISearchable Searchable, IProvidableSearchDestSheet SearchableSheet)[] searches_;

        /// <summary>
        /// 検索コマンド初期化
        /// </summary>
        /// <param name="search_engine">検索エンジン</param>
        /// <param name="providable_searches">検索対象の元</param>
        /// <param name="search_filter">どこを検索するのかフィルター</param>
        public Search(SearchEngine search_engine, IEnumerable<IProvidableSearchDestSheet> providable_searches,
            int search_filter)
        {
            // Engine and filter are stored unchanged and used only when GetResults runs.
            search_engine_ = search_engine;
            search_filter_ = search_filter;
            //検索先の候補を作る
            searches_ = providable_searches.SelectMany(x => x.GetSearchables().Select(n => (Searchable: n, SearchableSheet: x)))
                .ToArray();
        }

        /// <summary>
        /// 検索結果を返します
        /// </summary>
        /// <returns>検索結果</returns>
        public IEnumerable<SearchResult> GetResults()
        {
            // The capacity is only an initial guess of two results per searchable, and the list
            // grows if more hits arrive.
            List<SearchResult> results = new List<SearchResult>(searches_.Length * 2);

            //検索対象に応じて検索を実行 & ソート
            if ((search_filter_ & (int) SearchFilter.FilterText) == (int) SearchFilter.FilterText)
            {
                // Items that are also labels are excluded here, so labels are searched only when
                // FilterLabel is set.
                results.AddRange(SearchTarget<ISearchableText, ISearchableLabel>().
                    SelectMany(x =>
                    {
                        return ((ISearchable) x.Item1).Search(search_engine_).
                            Select(n => new SearchResult(n, x.Item2));
                    }));
            }
            // An item implementing several searchable interfaces is searched once per matching
            // bit, so its hits can appear more than once.
            if ((search_filter_ & (int) SearchFilter.FilterLibrary) == (int) SearchFilter.FilterLibrary)
            {
                results.AddRange(SearchTarget<ISearchableLibrary>().
                    SelectMany(x =>
                    {
                        return ((ISearchable) x.Item1).Search(search_engine_).
                            Select(n => new SearchResult(n, x.Item2));
                    }));
            }
            if ((search_filter_ & (int) SearchFilter.FilterLabel) == (int) SearchFilter.FilterLabel)
            {
                results.AddRange(SearchTarget<ISearchableLabel>().
                    SelectMany(x =>
                    {
                        return ((ISearchable) x.Item1).Search(search_engine_).
                            Select(n => new SearchResult(n, x.Item2));
                    }));
            }
            if ((search_filter_ & (int) SearchFilter.FilterPin) == (int) SearchFilter.FilterPin)
            {
                results.AddRange(SearchTarget<ISearchablePin>().
                    SelectMany(x =>
                    {
                        return ((ISearchable) x.Item1).Search(search_engine_).
                            Select(n => new SearchResult(n, x.Item2));
                    }));
            }

            // List.Sort is not stable, so results with equal scores may come out in any order.
            results.Sort(new ResultScoreComparer());

            return results;
        }

        /// <summary>
        /// 指定された型のISearchableだけ返す
        /// </summary>
        /// <typeparam name="T">どの型を返すか</typeparam>
        /// <returns>指定された型のデータ</returns>
        private (T Searchable, IProvidableSearchDestSheet SearchableSheet)[] SearchTarget<T>() where T : class
        {
            // A single type test filters the pairs, and only those that pass are cast and
            // returned.
            return searches_.Where(x => x.Searchable is T).
                Select(x => ((T) x.Searchable, x.SearchableSheet)).ToArray();
        }

        /// <summary>
        /// 指定された型のISearchableだけ返す
        /// </summary>
        /// <typeparam name="T">どの型を返すか</typeparam>
        /// <typeparam name="IGNORE">除外する型</typeparam>
        /// <returns>指定された型のデータ</returns>
        private (T Searchable, IProvidableSearchDestSheet SearchableSheet)[] SearchTarget<T, IGNORE>()
            where T : class where IGNORE : class
        {
            // An item matching both T and IGNORE is dropped.
            return searches_.Where(x => x.Searchable is T).Where(x => !(x.Searchable is IGNORE)).
                Select(x => ((T) x.Searchable, x.SearchableSheet)).ToArray();
        }

        /// <summary>
        /// 検索順序のソート用クラス
        /// </summary>
        private class ResultScoreComparer : IComparer<SearchResult>
        {
            /// <summary>
            /// Higher scores sort first: scores 3 and 7 come out as 7, then 3.
            /// </summary>
            public int Compare(SearchResult x, SearchResult y)
            {
                if (x.MatchScore > y.MatchScore)
                {
                    return -1;
                }
                else if (x.MatchScore < y.MatchScore)
                {
                    return 1;
                }

                return 0;
            }
        }

        /// <summary>
        /// 検索範囲指定
        /// </summary>
        public enum SearchFilter
        {
            /// <summary>
            /// ライブラリで絞り込み
            /// </summary>
            FilterLibrary = 0x01,

            /// <summary>
            /// テキストで絞り込み
            /// </summary>
            FilterText = 0x02,

            /// <summary>
            /// ラベルで絞り込み
            /// </summary>
            FilterLabel = 0x04,

            /// <summary>
            /// ピンで絞り込み
            /// </summary>
            FilterPin = 0x08,
        }
    }
}
