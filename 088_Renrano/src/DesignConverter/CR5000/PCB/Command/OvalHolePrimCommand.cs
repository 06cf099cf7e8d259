/*
 * Converts an ar_oval_hole_prim node through the shared converter singleton, ignoring the parent
 * key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class OvalHolePrimCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.OvalHolePrimConvert(data);
		}

		protected override string _key => "ar_oval_hole_prim";
	}
}
