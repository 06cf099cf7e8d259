/*
 * Builds the group and order tables for PCB rule-check filters from the DRC, MRC and FRC check
 * type dictionaries rather than from a fixed list. It creates plain FilterItem objects without the
 * window. DRC checks form group 0, and MRC and FRC checks together form group 1.
 */
using Renrano.Type;
using static Renrano.UI.Dialog.FilterSettingPanel;
using Renrano.Interface.UI.Window;
using static Renrano.Data.Serialize.Config.AbstractConfig;

namespace Renrano.UI.Dialog
{
    public class PcbRcFilterItemCreator
        :
        FilterItemCreator
    {
        //=====================================================================
        // constructor
        //=====================================================================

        public PcbRcFilterItemCreator()
        {
        }

        /* protected override */
        protected override FilterSettingPanel.FilterItem _create_filter_item(IFilter filter, IRenranoWindow window)
        {
            // The window argument is not passed on. Both lookups succeed because the order table
            // below gets exactly the keys of the group table.
            var order_index = _get_filter_item_order_index(filter.Bit);
            var filter_index = _get_f_ilter_item_index(filter.Bit);
            return new FilterItem(filter.Name, filter.Bit, order_index, filter_index);
        }

        /* protected override */
        protected override void _make_dictionary()
        {
            _group_divide_dic = new System.Collections.Generic.Dictionary<BigInteger, int>();

            foreach (var type in DRCCheckType.Dictionary.Values)
            {
                // ToFilterType turns each check type into its filter key. Add throws
                // ArgumentException if two check types, even from different families, produce the
                // same key.
                _group_divide_dic.Add(PcbRuleCheckFilterConfig.ToFilterType(type), 0);
            }
            foreach (var type in MRCCheckType.Dictionary.Values)
            {
                _group_divide_dic.Add(PcbRuleCheckFilterConfig.ToFilterType(type), 1);
            }
            foreach (var type in FRCCheckType.Dictionary.Values)
            {
                _group_divide_dic.Add(PcbRuleCheckFilterConfig.ToFilterType(type), 1);
            }
            _order_index_dic = new System.Collections.Generic.Dictionary<BigInteger, int>();
            // Order indexes are a running count in the group table's enumeration order, so they go
            // 0, 1, 2 and onward across both groups. There is no jump at the group change, unlike
            // the 0 and 100 starting points of the fixed PCB and schematic tables.
            int cnt = 0;
            foreach (var item in _group_divide_dic)
            {
                _order_index_dic.Add(item.Key, cnt++);
            }
        }
    }
}
