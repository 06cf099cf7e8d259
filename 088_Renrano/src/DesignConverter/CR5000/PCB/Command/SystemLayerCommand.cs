/*
 * Converts a system_layer node, using the layer_map conversion only for that exact parent; any
 * other parent, the empty default included, gets the layer_map1 conversion.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class SystemLayerCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            if(parent == "layer_map")
            {
                return ConvertData.ParsecDataConvertor.Instance.SystemLayerConvert(data);
            }

            return ConvertData.ParsecDataConvertor.Instance.LayerMap1SystemLayerConvert(data);
        }

        protected override string _key =>"system_layer";
    }
}
