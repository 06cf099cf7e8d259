using Renrano.Data.Interface;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// A layer set that stands for a copper layer. LayerStack puts the custom layers given as copper
    /// sets on the bottom copper layer and the other sets on the other layers.
    /// </summary>
    public class CopperLayerSet : ILayerSet
    {
        public int LayerNo { get; set; }

        public string LayerType { get; set; }

        public string InnerLayerType { get; set; }
    }
}
