/*
 * Converts a layer_map1 node; cond_layer, system_layer and non_cond_layer_relation children use
 * their own conversions under this key.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class LayerMap1Command : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            return ConvertData.ParsecDataConvertor.Instance.LayerMap1Convert(data);
        }

        protected override string _key =>"layer_map1";
    }
}
