using Renrano.Data.PCB;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// The layer type names the PCB commands compare objects' SharedLayerType with: the layer type constants of
    /// AbstractLayer (copper is the electric layer, the drill hole the drill layer).
    /// </summary>
    internal static class LayerType
    {
        public const string Electric = AbstractLayer.LT_ELECTRIC;
        public const string Copper = AbstractLayer.LT_ELECTRIC;
        public const string Silk = AbstractLayer.LT_SILK;
        public const string DrillHole = AbstractLayer.LT_DRILL;

        public static string DrillLayerName() => AbstractLayer.LT_DRILL;
    }
}
