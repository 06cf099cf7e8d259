/*
 * Converts a layer_map node; the cond_layer, system_layer and non_cond_layer_relation commands
 * switch conversions when this is their parent.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class LayerMapCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.LayerMapConvert(data);
        }

        protected override string _key =>"layer_map";
    }
}
