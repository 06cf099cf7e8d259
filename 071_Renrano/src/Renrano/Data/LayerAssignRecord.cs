/*
 * Carries one assignment row as read: its row number, assign name, layer number name and layer
 * type name, set once in the constructor and read-only afterwards.
 */
namespace Renrano.Data
{
    public class LayerAssignRecord
    {
        public int RowNumber { get; private set; }
        public string AssignName { get; private set; }
        public string LayerName { get; private set; }
        public string LayerTypeName { get; private set; }
        public LayerAssignRecord(int row_number, string assign_name, string layer_number, string layer_type)
        {
            RowNumber = row_number;
            AssignName = assign_name;
            LayerName = layer_number;
            LayerTypeName = layer_type;
        }
    }
}
