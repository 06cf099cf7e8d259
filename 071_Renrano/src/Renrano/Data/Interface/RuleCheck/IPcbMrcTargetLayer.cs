/*
 * Describes one target layer: its type, its number, a layer type string and a shape-check flag.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IPcbMrcTargetLayer
    {
        PCBMrcTargetLayerType Type { get; }
        int LayerNumber { get; }
        string LayerType { get; }
        bool IsCheckShape { get; }
    }
}
