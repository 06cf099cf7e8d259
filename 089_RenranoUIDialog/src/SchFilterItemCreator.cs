/*
 * Supplies the fixed tables for schematic filter types: which of the two panel groups each type
 * belongs to, and its order index. It creates plain FilterItem objects and ignores the window
 * argument. Sixteen types are in group 0 and twelve, under the FilterItem2 heading, are in group
 * 1. The base constructor fills both tables through _make_dictionary before Create can run, and
 * Create returns null for any type not listed here.
 */
using Renrano.Type;
using static Renrano.UI.Dialog.FilterSettingPanel;
using Renrano.Interface.UI.Window;
using Renrano;

namespace Renrano.UI.Dialog
{
    public class SchFilterItemCreator
        :
        FilterItemCreator
    {
        //=====================================================================
        // constructor
        //=====================================================================

        public SchFilterItemCreator()
        {
        }

        /* protected override */
        protected override FilterSettingPanel.FilterItem _create_filter_item(IFilter filter, IRenranoWindow window)
        {
            // Both lookups succeed for any filter the base Create lets through, since the same
            // twenty-eight bits are keys of both tables. The window parameter is not used here.
            var order_index = _get_filter_item_order_index(filter.Bit);
            var filter_index = _get_f_ilter_item_index(filter.Bit);
            return new FilterItem(filter.Name, filter.Bit, order_index, filter_index);
        }

        /* protected override */
        protected override void _make_dictionary()
        {
            // A value of 0 puts the type in the first group, and 1 puts it in the group under the
            // FilterItem2 heading. Two types with the same bit from ToBit would make the
            // initializer's Add throw ArgumentException.
            _group_divide_dic = new System.Collections.Generic.Dictionary<BigInteger, int>
                {
                    {FilterType.Pin.ToBit(), 0},
                    {FilterType.PinPoint.ToBit(), 0},
                    {FilterType.PowerPin.ToBit(), 0},
                    {FilterType.PortPin.ToBit(), 0},
                    {FilterType.Symbol.ToBit(), 0},
                    {FilterType.Part.ToBit(), 0},
                    {FilterType.DeviceBlock.ToBit(), 0},
                    {FilterType.SignalWire.ToBit(), 0},
                    {FilterType.Junction.ToBit(), 0},
                    {FilterType.Bus.ToBit(), 0},
                    {FilterType.Label.ToBit(), 0},
                    {FilterType.Note.ToBit(), 0},
                    {FilterType.Arrow.ToBit(), 0},
                    {FilterType.FreeLine.ToBit(), 0},
                    {FilterType.ConnectionPoint.ToBit(), 0},
                    {FilterType.ConnectionLine.ToBit(), 0},

                    //=====================================================================
                    // FilterItem2 
                    //=====================================================================
                    {FilterType.Line.ToBit(), 1},
                    {FilterType.Rectangle.ToBit(), 1},
                    {FilterType.Polygon.ToBit(), 1},
                    {FilterType.Circle.ToBit(), 1},
                    {FilterType.Arc.ToBit(), 1},
                    {FilterType.Image.ToBit(), 1},
                    {FilterType.Text.ToBit(), 1},
                    {FilterType.Reference.ToBit(), 1},
                    {FilterType.Attribute.ToBit(), 1},
                    {FilterType.PCBImage.ToBit(), 1},
                    {FilterType.CheckBox.ToBit(), 1},
                    {FilterType.RadioButton.ToBit(), 1},
                };
            // Group-0 indexes lie between 0 and 16 and group-1 indexes between 100 and 111, so
            // every group-1 value is above every group-0 value. Both tables list the entries in
            // the same order; for example, Line comes first in group 1 with 100 and RadioButton
            // last with 111.
            _order_index_dic = new System.Collections.Generic.Dictionary<BigInteger, int>
                {
                    {FilterType.Pin.ToBit(), 0},
                    {FilterType.PinPoint.ToBit(), 1},
                    {FilterType.PowerPin.ToBit(), 2},
                    {FilterType.PortPin.ToBit(), 3},
                    {FilterType.Symbol.ToBit(), 5},
                    {FilterType.Part.ToBit(), 6},
                    {FilterType.DeviceBlock.ToBit(), 7},
                    {FilterType.SignalWire.ToBit(), 8},
                    {FilterType.Junction.ToBit(), 9},
                    {FilterType.Bus.ToBit(), 10},
                    {FilterType.Label.ToBit(), 11},
                    {FilterType.Note.ToBit(), 12},
                    {FilterType.Arrow.ToBit(), 13},
                    {FilterType.FreeLine.ToBit(), 14},
                    {FilterType.ConnectionPoint.ToBit(), 15},
                    {FilterType.ConnectionLine.ToBit(), 16},

                    //=====================================================================
                    // FilterItem2 
                    //=====================================================================
                    {FilterType.Line.ToBit(), 100},
                    {FilterType.Rectangle.ToBit(), 101},
                    {FilterType.Polygon.ToBit(), 102},
                    {FilterType.Circle.ToBit(), 103},
                    {FilterType.Arc.ToBit(), 104},
                    {FilterType.Image.ToBit(), 105},
                    {FilterType.Text.ToBit(), 106},
                    {FilterType.Reference.ToBit(), 107},
                    {FilterType.Attribute.ToBit(), 108},
                    {FilterType.PCBImage.ToBit(), 109},
                    {FilterType.CheckBox.ToBit(), 110},
                    {FilterType.RadioButton.ToBit(), 111},
                };
        }
    }
}
