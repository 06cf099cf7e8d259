/*
 * Supplies the fixed tables that place PCB filter types into the two groups of the filter panel
 * and give each type its order index. It builds PcbFilterItem objects, which also receive the
 * window. Sixteen types sit in group 0, and eleven, under the FilterItem2 heading, sit in group 1.
 * The base class calls _make_dictionary from its constructor, so both tables exist before Create
 * can be called.
 */
using Renrano.Type;
using static Renrano.UI.Dialog.FilterSettingPanel;
using Renrano.Interface.UI.Window;
using Renrano;

namespace Renrano.UI.Dialog
{
    public class PcbFilterItemCreator
        :
        FilterItemCreator
    {
        //=====================================================================
        // constructor
        //=====================================================================

        public PcbFilterItemCreator()
        {
        }

        /* protected override */
        protected override FilterSettingPanel.FilterItem _create_filter_item(IFilter filter, IRenranoWindow window)
        {
            // Both lookups succeed for any filter that reaches this method: the base Create has
            // already checked that the bit is in the group table, and this class puts the same
            // twenty-seven bits in both tables. Unlike the other creators, this one passes the
            // window on to the item.
            var order_index = _get_filter_item_order_index(filter.Bit);
            var filter_index = _get_f_ilter_item_index(filter.Bit);
            return new PcbFilterItem(filter.Name, filter.Bit, order_index, filter_index, window);
        }

        /* protected override */
        protected override void _make_dictionary()
        {
            // Keys are the bits returned by ToBit. A collection initializer calls Add, so if two
            // types produced the same bit the constructor would throw ArgumentException. A value
            // of 0 means the first group; 1 means the group under the FilterItem2 heading.
            _group_divide_dic = new System.Collections.Generic.Dictionary<BigInteger, int>
                {
                    {PCBFilterType.UnfixedFootPrint.ToBit(), 0},
                    {PCBFilterType.FixedFootPrint.ToBit(), 0},
                    {PCBFilterType.PadStack.ToBit(), 0},
                    {PCBFilterType.ViaStack.ToBit(), 0},
                    {PCBFilterType.RouteSegment.ToBit(), 0},
                    {PCBFilterType.Rat.ToBit(), 0},
                    {PCBFilterType.CopperDynamic.ToBit(), 0},
                    {PCBFilterType.CopperStatic.ToBit(), 0},
                    {PCBFilterType.Cutout.ToBit(), 0},
                    {PCBFilterType.AssemblyArea.ToBit(), 0},
                    {PCBFilterType.RestrictedArea.ToBit(), 0},
                    {PCBFilterType.HeightLimitArea.ToBit(), 0},
                    {PCBFilterType.DesignRuleArea.ToBit(), 0},
                    {PCBFilterType.ConnectionPoint.ToBit(), 0},
                    {PCBFilterType.Panel.ToBit(), 0},
                    {PCBFilterType.ErrorMark.ToBit(), 0},

                    //=====================================================================
                    // FilterItem2 
                    //=====================================================================
                    {PCBFilterType.LineSegment.ToBit(), 1},
                    {PCBFilterType.Rectangle.ToBit(), 1},
                    {PCBFilterType.Circle.ToBit(), 1},
                    {PCBFilterType.Arc.ToBit(), 1},
                    {PCBFilterType.Image.ToBit(), 1},
                    {PCBFilterType.Text.ToBit(), 1},
                    {PCBFilterType.Reference.ToBit(), 1},
                    {PCBFilterType.AttributeText.ToBit(), 1},
                    {PCBFilterType.Dimension.ToBit(), 1},
                    {PCBFilterType.Polygon.ToBit(), 1},
                    {PCBFilterType.MountPoint.ToBit(), 1},
                };
            // Order indexes start at 0 for group 0 and at 100 for group 1, so every group-1 value
            // is above every group-0 value. Position comes from the index, not from the listing
            // order: Polygon is listed tenth in group 1 of the group table but gets 104 here,
            // between Arc at 103 and Image at 105.
            _order_index_dic = new System.Collections.Generic.Dictionary<BigInteger, int>
                {
                    {PCBFilterType.UnfixedFootPrint.ToBit(), 0},
                    {PCBFilterType.FixedFootPrint.ToBit(), 1},
                    {PCBFilterType.PadStack.ToBit(), 2},
                    {PCBFilterType.ViaStack.ToBit(), 3},
                    {PCBFilterType.RouteSegment.ToBit(), 4},
                    {PCBFilterType.Rat.ToBit(), 5},
                    {PCBFilterType.CopperDynamic.ToBit(), 6},
                    {PCBFilterType.CopperStatic.ToBit(), 7},
                    {PCBFilterType.Cutout.ToBit(), 8},
                    {PCBFilterType.AssemblyArea.ToBit(), 9},
                    {PCBFilterType.RestrictedArea.ToBit(), 10},
                    {PCBFilterType.HeightLimitArea.ToBit(), 10},
                    {PCBFilterType.DesignRuleArea.ToBit(), 11},
                    {PCBFilterType.ConnectionPoint.ToBit(), 12},
                    {PCBFilterType.Panel.ToBit(), 13},
                    {PCBFilterType.ErrorMark.ToBit(), 14},

                    //=====================================================================
                    // FilterItem2 
                    //=====================================================================
                    {PCBFilterType.LineSegment.ToBit(), 100},
                    {PCBFilterType.Rectangle.ToBit(), 101},
                    {PCBFilterType.Circle.ToBit(), 102},
                    {PCBFilterType.Arc.ToBit(), 103},
                    {PCBFilterType.Polygon.ToBit(), 104},
                    {PCBFilterType.Image.ToBit(), 105},
                    {PCBFilterType.Text.ToBit(), 106},
                    {PCBFilterType.Reference.ToBit(), 107},
                    {PCBFilterType.AttributeText.ToBit(), 108},
                    {PCBFilterType.Dimension.ToBit(), 109},
                    {PCBFilterType.MountPoint.ToBit(), 110},
                };
        }
    }
}
