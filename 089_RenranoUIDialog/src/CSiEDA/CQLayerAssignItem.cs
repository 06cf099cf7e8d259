/*
 * Maps a layer's number to a layer name for CSV output, and relies on the base item for everything
 * else.
 */
using Renrano.Data;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.CSiEDA
{
    public class CQLayerAssignItem : LayerAssignItem
    {
        public CQLayerAssignItem(AbstractPhysicalLayer physical_layer, AbstractLayer editable_layer) : base(physical_layer, editable_layer)
        {
        }

        public CQLayerAssignItem(AbstractPhysicalLayer physical_layer, string layer_type) : base(physical_layer, layer_type)
        {
        }

        public override string GetLayerNo_CSVName()
        {
            switch (base.LayerNo)
            {
                // Both -1 and 1 share the "SER1" name.
                case -1:
                case 1:
                    return "SER1";
                case 0:
                    return "GND";
                case 255:
                    return "EXTE";
                default:
                    // The number is shifted down by one, so LayerNo 2 gives "INNER1" and LayerNo 5
                    // gives "INNER4".
                    return "INNER" + (base.LayerNo - 1).ToString();
            }
        }
    }
}
