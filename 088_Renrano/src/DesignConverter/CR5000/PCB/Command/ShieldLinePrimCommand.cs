/*
 * Converts an ar_shield_line_prim node; LayerCommand gives its layer children their own
 * conversion.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class ShieldLinePrimCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.ShieldLinePrimConvert(data);
		}

		protected override string _key => "ar_shield_line_prim";
	}
}
