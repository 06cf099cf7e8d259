/*
 * Converts an ar_dim_leader_prim node with the shared converter, whatever its parent is.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class DimLeaderPrimCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.DimLeaderPrimConvert(data);
		}

		protected override string _key => "ar_dim_leader_prim";
	}
}
