/*
 * Converts an ar_base_point_prim node through the shared converter singleton; it ignores the
 * parent key, so the result is the same wherever the node sits.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class BasePointPrimCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.BasePointPrimConvert(data);
        }

        protected override string _key => "ar_base_point_prim";
    }
}
