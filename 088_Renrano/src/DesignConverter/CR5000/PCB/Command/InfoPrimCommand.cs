/*
 * Converts an ar_info_prim node through the shared converter singleton; the parent key is not
 * checked.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class InfoPrimCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.InfoPrimConvert(data);
        }

		protected override string _key => "ar_info_prim";
	}
}
