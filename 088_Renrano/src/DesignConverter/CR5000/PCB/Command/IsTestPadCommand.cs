/*
 * Converts an ar_is_test_pad node with the shared converter singleton, ignoring the parent key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
	public class IsTestPadCommand : AbstractCommand
	{
		public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
		{
			return ConvertData.ParsecDataConvertor.Instance.IsTestPadConvert(data);
		}

		protected override string _key => "ar_is_test_pad";
	}
}
