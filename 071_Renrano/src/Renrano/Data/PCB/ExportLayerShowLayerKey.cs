/*
 * Keeps a layer number, layer type and inner type, and checks whether a LayerSet carries the same
 * three values.
 */
namespace Renrano.Data.PCB
{
    using Renrano.Utility.Extension;

    public class ExportLayerShowLayerKey
    {
       private int _layer_number;
        private string _layer_type;
        private string _inner_type;
        public ExportLayerShowLayerKey(int layer_number, string layer_type, string inner_type)
        {
            _layer_number = layer_number;
            _layer_type = layer_type;
            _inner_type = inner_type;
        }

        /// <summary>
        /// Overloads rather than overrides Object.Equals, so hash-based collections do not use it;
        /// layer must be non-null, and inner types are compared after ToStringOrEmpty on both
        /// sides.
        /// </summary>
        public bool Equals(LayerSet layer)
        {
            if (layer.LayerNo == _layer_number && layer.LayerType == _layer_type && layer.InnerLayerType.ToStringOrEmpty() == _inner_type.ToStringOrEmpty())
            {
                return true;
            }
            return false;
        }

    }
}
