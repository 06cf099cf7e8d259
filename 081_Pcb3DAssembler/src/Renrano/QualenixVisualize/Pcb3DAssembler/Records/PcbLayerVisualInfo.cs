/*
 * Read-only snapshot of one layer for callers: its number, its name, a physical layer name and the
 * layer's visual info, as built by the scene controller's layer listing.
 */
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;

namespace Renrano.QualenixVisualize.Pcb3DAssembler.Records
{
    public class PcbLayerVisualInfo
    {
        private readonly int layerNo;
        private readonly string layerName;
        private readonly string physicalLayerName;
        private readonly VisualInfo layerVisualInfo;
        /// <summary>
        /// The physical name comes before the layer name here, unlike the property order, so
        /// swapping the two string arguments still compiles without error.
        /// </summary>
        public PcbLayerVisualInfo(int layer_no, string physical_layer_name, string layer_name, VisualInfo layer_visual_info)
        {
            layerNo = layer_no;
            physicalLayerName = physical_layer_name;
            layerName = layer_name;
            layerVisualInfo = layer_visual_info;
        }
        public int LayerNo
        {
            get
            {
                return layerNo;
            }
        }
        public string LayerName
        {
            get
            {
                return layerName;
            }
        }
        public string PhysicalLayerName
        {
            get
            {
                return physicalLayerName;
            }
        }
        public VisualInfo LayerVisualInfo
        {
            get
            {
                return layerVisualInfo;
            }
        }
    }
}
