/*
 * Converts an ar_foot_pad_prim node through the shared converter singleton, without looking at the
 * parent key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class FootPadPrimCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.FootPadPrimConvert(data);
        }

        protected override string _key =>"ar_foot_pad_prim";
    }
}
