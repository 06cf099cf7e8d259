/*
 * Converts an ar_message_prim node through the shared converter singleton, whatever the parent key
 * is.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class MessagePrimCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.MessagePrimConvert(data);
		}

		protected override string _key => "ar_message_prim";
	}
}
