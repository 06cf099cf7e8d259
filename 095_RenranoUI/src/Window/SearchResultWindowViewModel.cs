/*
 * Backs the search result window. It holds the list of found objects, the selected entry, and
 * next/previous pan commands whose availability follows both. No handlers for the pan commands are
 * attached here. Everything created in the constructor is registered in one CompositeDisposable,
 * which Dispose releases.
 */
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Renrano.UI.Window
{
    /// <summary>
    /// 検索結果ウィンドウのモデル
    /// </summary>
    public class SearchResultWindowViewModel : IDisposable
    {
        /// <summary>
        /// 検索結果（詳細）
        /// </summary>
        private ReactiveProperty<ObservableCollection<SearchObjectData>> searchResults;

        /// <summary>
        /// 検索結果（詳細）
        /// </summary>
        public ReactiveProperty<ObservableCollection<SearchObjectData>> SearchResults
        {
            get => searchResults;
            set => searchResults = value;
        }

        /// <summary>
        /// 検索結果（詳細）の選択項目
        /// </summary>
        private readonly ReactiveProperty<SearchObjectData> searchResultsSelectedItem;

        /// <summary>
        /// 検索結果（詳細）の選択項目
        /// </summary>
        public ReactiveProperty<SearchObjectData> SearchResultsSelectedItem
        {
            get => searchResultsSelectedItem;
        }

        /// <summary>
        /// 次のオブジェクトにパンするコマンド
        /// </summary>
        private readonly ReactiveCommand nextPanCommand;

        /// <summary>
        /// 次のオブジェクトにパンするコマンド
        /// </summary>
        public ReactiveCommand NextPanCommand
        {
            get => nextPanCommand;
        }

        /// <summary>
        /// 1つ前のオブジェクトにパンするコマンド
        /// </summary>
        private readonly ReactiveCommand prevPanCommand;

        /// <summary>
        /// 1つ前のオブジェクトにパンするコマンド
        /// </summary>
        public ReactiveCommand PrevPanCommand
        {
            get => prevPanCommand;
        }

        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        public SearchResultWindowViewModel()
        {
            // The pan commands observe this ReactiveProperty instance. Assigning a new
            // ReactiveProperty through the public setter later would leave them watching this one.
            SearchResults = new ReactiveProperty<ObservableCollection<SearchObjectData>>(new ObservableCollection<SearchObjectData>()).AddTo(_cd);

            searchResultsSelectedItem = new ReactiveProperty<SearchObjectData>().AddTo(_cd);
            // CombineLatest emits only once both sources have a value. ReactiveProperty pushes its
            // current value on subscription, so the command starts disabled because no item is
            // selected.
            nextPanCommand = SearchResultsSelectedItem.CombineLatest(SearchResults, (item, results) =>
            {
                // Count is read only when the selection or the collection reference changes;
                // adding to or clearing the same collection does not re-evaluate it. For example,
                // if an item is selected and the results are later cleared in place, the command
                // stays enabled until the selection changes.
                return item != null && results.Count > 0;
            }).ToReactiveCommand().AddTo(_cd);
            // Uses the same condition as NextPanCommand, so the two commands are enabled and
            // disabled together.
            prevPanCommand = SearchResultsSelectedItem.CombineLatest(SearchResults, (item, results) =>
            {
                return item != null && results.Count > 0;
            }).ToReactiveCommand().AddTo(_cd);
        }

        /// <summary>
        /// インスタンスIDで検索結果のデータを取得
        /// </summary>
        /// <param name="instance_id"></param>
        /// <returns></returns>
        public SearchObjectData GetItemByInstanceID(int instance_id)
        {
            // A linear scan that returns the first entry with a matching InstanceID, or null when
            // none matches or the list is empty.
            foreach (SearchObjectData data in SearchResults.Value)
            {
                if (data.InstanceID == instance_id) return data;
            }
            return null;
        }

        public void Dispose()
        {
            // Disposes the result list property, the selection and both commands together.
            _cd.SafeDispose();
        }
    }
}
