/*
 * Builds the group and order tables for schematic rule-check filters from the SOLDAFEN, DRC and
 * FRC check type dictionaries. It creates plain FilterItem objects that do not receive the window.
 * It follows the same pattern as the PCB rule-check creator, using different check families and
 * SchRuleCheckFilterConfig to turn each type into its filter key.
 */
using Renrano.Type;
using static Renrano.UI.Dialog.FilterSettingPanel;
using Renrano.Interface.UI.Window;
using static Renrano.Data.Serialize.Config.AbstractConfig;

namespace Renrano.UI.Dialog
{
    public class SchRcFilterItemCreator
        :
        FilterItemCreator
    {
        //=====================================================================
        // constructor
        //=====================================================================

        public SchRcFilterItemCreator()
        {
        }

        /* protected override */
        protected override FilterSettingPanel.FilterItem _create_filter_item(IFilter filter, IRenranoWindow window)
        {
            var order_index = _get_filter_item_order_index(filter.Bit);
            var filter_index = _get_f_ilter_item_index(filter.Bit);
            // The window argument is not passed on. Both lookups succeed because every key of the
            // group table is copied into the order table below.
            return new FilterItem(filter.Name, filter.Bit, order_index, filter_index);
        }

        /* protected override */
        protected override void _make_dictionary()
        {
            _group_divide_dic = new System.Collections.Generic.Dictionary<BigInteger, int>();

            // SOLDAFEN checks form group 0; DRC and FRC checks both go to group 1.
            foreach (var type in SOLDAFENCheckType.Dictionary.Values)
            {
                // Add throws ArgumentException if two check types, in the same family or in
                // different ones, map to the same filter key, which would make the constructor
                // fail.
                _group_divide_dic.Add(SchRuleCheckFilterConfig.ToFilterType(type), 0);
            }
            foreach (var type in DRCSchCheckType.Dictionary.Values)
            {
                _group_divide_dic.Add(SchRuleCheckFilterConfig.ToFilterType(type), 1);
            }
            foreach (var type in FRCCheckType.Dictionary.Values)
            {
                _group_divide_dic.Add(SchRuleCheckFilterConfig.ToFilterType(type), 1);
            }
            _order_index_dic = new System.Collections.Generic.Dictionary<BigInteger, int>();
            // The counter numbers entries in the group table's enumeration order without
            // restarting for each group. Indexes therefore run from 0 to the entry count minus one
            // across all three families, instead of starting again at 100 for group 1.
            int cnt = 0;
            foreach (var item in _group_divide_dic)
            {
                _order_index_dic.Add(item.Key, cnt++);
            }
        }
    }
}
