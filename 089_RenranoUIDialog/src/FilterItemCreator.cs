/*
 * Turns a filter into a panel item, but only when the filter's bit appears in a subclass's tables.
 * Each subclass fills two dictionaries keyed by filter bit: one gives the group the item belongs
 * to, and the other gives its order index. Create checks the group table and returns null for
 * unknown bits; otherwise it hands the filter to the subclass's factory, which reads both tables.
 */
using System.Collections.Generic;
using Renrano.Interface.UI.Dialog;
using static Renrano.UI.Dialog.FilterSettingPanel;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Dialog
{
    public abstract class FilterItemCreator
        :
        ICreatableFilterItem
    {
        /* pure virtual */
        protected abstract FilterItem _create_filter_item(IFilter filter, IRenranoWindow window);

        /* pure virtual */
        protected abstract void _make_dictionary();

        /* protected */
        protected Dictionary<BigInteger, int> _group_divide_dic;

        /* protected */
        protected Dictionary<BigInteger, int> _order_index_dic;

        /// <summary>
        /// The constructor calls the abstract _make_dictionary, so the subclass override runs
        /// before the subclass constructor body. Both dictionaries must be assigned in that
        /// override, since Create reads them.
        /// </summary>
        public FilterItemCreator()
        {
            _make_dictionary();
        }

        public FilterItem Create(IFilter filter, IRenranoWindow window)
        {
            if (!_contains_filter(filter.Bit))
            {
                return null;
            }
            return _create_filter_item(filter, window);
        }

        /* protected */
        protected bool _contains_filter(BigInteger filter_bit)
        {
            return _group_divide_dic.ContainsKey(filter_bit);
        }

        /* protected */
        protected int _get_f_ilter_item_index(BigInteger filter_bit)
        {
            // These lookups use the indexer, which throws KeyNotFoundException for a missing bit.
            // Because Create checks only the group table, every key there must also be present in
            // the order table.
            return _group_divide_dic[filter_bit];
        }

        /* protected */
        protected int _get_filter_item_order_index(BigInteger filter_bit)
        {
            return _order_index_dic[filter_bit];
        }
    }
}
