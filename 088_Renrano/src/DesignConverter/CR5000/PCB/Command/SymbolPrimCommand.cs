/*
 * Converts an ar_symbol_prim node through the shared converter singleton, ignoring the parent key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class SymbolPrimCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.SymbolPrimConvert(data);
		}

		protected override string _key => "ar_symbol_prim";
	}
}
