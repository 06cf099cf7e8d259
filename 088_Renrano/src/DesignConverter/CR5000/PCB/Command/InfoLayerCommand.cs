/*
 * Converts an info_layer node through the shared converter singleton, whatever parent key is
 * given.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class InfoLayerCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.InfoLayerConvert(data);
		}

		protected override string _key => "info_layer";
	}
}
