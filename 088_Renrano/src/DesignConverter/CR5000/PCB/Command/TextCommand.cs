/*
 * Converts a text node by its parent: plain text under strings, pins, footprints, pads, vias and
 * shaping strings, and point text under dimensions and dimension leaders.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class TextCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            switch (parent)
            {
                case ShapingPrimStringCommand.Key:
                case "pin":
                case "string":
                case "pcb_footprint":
                case "pad":
                case ViaCommand.Key:
                    return ConvertData.ParsecDataConvertor.Instance.TextConvert(data);

                case "ar_dimension_prim":
                case "ar_dim_leader_prim":
                    return ConvertData.ParsecDataConvertor.Instance.TextPointConvert(data);
            }
            // Any other parent, the empty default included, goes to the invalid conversion instead
            // of throwing.
            return ConvertData.ParsecDataConvertor.Instance.InvalidConvert(data);
        }

        protected override string _key =>"text";
    }
}
