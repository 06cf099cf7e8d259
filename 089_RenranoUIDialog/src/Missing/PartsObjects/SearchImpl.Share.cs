using System.Threading.Tasks;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class SearchImpl
    {
        /// <summary>
        /// DoSearch over the share store: as for the other stores, but the pager runs on a worker thread, as
        /// DoNextPage does for this store; the rows are filled on the UI thread. A result that a newer DoSearch has
        /// overtaken is dropped and that search runs again.
        /// </summary>
        private void _do_search_for_share(IPartsIO io, ObjectPager pager, bool is_all_search)
        {
            var search_sequence = _search_sequence;

            Task.Run(() =>
            {
                if (is_all_search)
                {
                    pager.DoAllSearch();
                }
                else
                {
                    pager.DoSearch();
                }
            }).ContinueWith(task =>
            {
                if (_search_sequence != search_sequence)
                {
                    _pager_begun = false;
                    DoSearch(is_all_search);
                    return;
                }

                OnPropertyChanged("SearchedInfo");
                SearchObjects.Clear();
                _callback_pager();
                if (IsLibraryCacheMode)
                {
                    OnPropertyChanged("LibraryCacheChanged");
                }

                _pager_begun = false;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
    }
}
