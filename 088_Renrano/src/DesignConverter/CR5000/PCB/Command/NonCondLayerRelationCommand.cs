/*
 * Converts a non_cond_layer_relation node with one conversion under layer_map and another under
 * layer_map1.
 */
namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    public class NonCondLayerRelationCommand : AbstractCommand
    {
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent)
        {
            switch (parent)
            {
                case "layer_map":
                    return ConvertData.ParsecDataConvertor.Instance.NonCondLayerRelationConvert(data);

                case "layer_map1":
                    return ConvertData.ParsecDataConvertor.Instance.NonCondLayerRelation1Convert(data);
            }
            // Every other parent, the empty default included, returns null instead of a converted
            // node.
            return null;
        }

        protected override string _key =>"non_cond_layer_relation";
    }
}
