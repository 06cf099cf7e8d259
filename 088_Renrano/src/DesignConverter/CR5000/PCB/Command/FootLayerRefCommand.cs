/*
 * Converts a foot_layer_ref node; LayerCommand gives layer nodes under this key their own
 * conversion.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class FootLayerRefCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.FootLayerRefConvert(data);
        }

		protected override string _key => "foot_layer_ref";
	}
}
