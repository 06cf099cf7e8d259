/*
 * Pairs a Layer string with a view name and gives LayerAssignItem value equality over the two,
 * compared as ordinary string values.
 */
namespace Renrano.Data
{
    public class LayerAssignItemKey
    {
        private string _layer_number_name;
        private string _layer_type_view_name;
        public LayerAssignItemKey(string layer_number_name, string layer_type_view_name)
        {
            _layer_number_name = layer_number_name;
            _layer_type_view_name = layer_type_view_name;

        }

        public override int GetHashCode()
        {
            // XORs the two string hashes, so equal pairs hash alike; both fields must be non-null
            // here, since each is asked for its hash.
            return _layer_number_name.GetHashCode() ^ _layer_type_view_name.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var other = obj as LayerAssignItemKey;
            if (other == null) return false;

            if (other._layer_number_name != _layer_number_name)
            { return false; }

            if (other._layer_type_view_name != _layer_type_view_name)
            { return false; }

            return true;
        }
    }
}
