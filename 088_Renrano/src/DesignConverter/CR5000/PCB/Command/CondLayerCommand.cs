/*
 * Converts a cond_layer node in one of two ways, depending on whether it sits under layer_map or
 * layer_map1.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class CondLayerCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            switch (parent)
            {
                case "layer_map":
                    return ConvertData.ParsecDataConvertor.Instance.CondLayerConvert(data);

                case "layer_map1":
                    return ConvertData.ParsecDataConvertor.Instance.LayerMap1CondLayerConvert(data);
            }
            // Any other parent, including the default empty string, yields null, which callers
            // must handle.
            return null;
        }

        protected override string _key =>"cond_layer";
    }
}
