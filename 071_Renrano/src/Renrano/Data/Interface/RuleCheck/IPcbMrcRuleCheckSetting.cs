/*
 * Returns the target layers for a layer number; one overload also takes a PCBMrcTargetLayerType.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IPcbMrcRuleCheckSetting : IRuleCheckSetting
    {
        IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(PCBMrcTargetLayerType type, int layer_number);
        IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(int layer_number);
    }
}
