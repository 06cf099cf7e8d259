/*
 * Converts an ar_foot_padstack_pos_prim node through the shared converter singleton; the parent
 * key plays no part in the result.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class FootPadstackPosPrimCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.FootPadstackPosPrimConvert(data);
        }

        protected override string _key =>"ar_foot_padstack_pos_prim";
    }
}
