/*
 * Converts an ar_dimension_prim node with the shared converter; TextCommand sends the text
 * children under this key to point-based text conversion.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class DimensionPrimCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.DimensionPrimConvert(data);
        }

        protected override string _key =>"ar_dimension_prim";
    }
}
