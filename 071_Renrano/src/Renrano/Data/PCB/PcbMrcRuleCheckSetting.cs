/*
 * Base for manufacturing rule check settings, keeping the manufacturing rule and layer stack for
 * subclasses.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public abstract class PcbMrcRuleCheckSetting : RuleCheckSetting, IPcbMrcRuleCheckSetting
    {
        protected PCBManufacturingRule _mrc_rule;
        protected LayerStack _layer_setting;

        public PcbMrcRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBManufacturingRule mrc_rule, LayerStack layer_setting) : base(active_setting)
        {
            _mrc_rule = mrc_rule;
            _layer_setting = layer_setting; 
        }

        /// <summary>
        /// Both overloads return an empty sequence unless a subclass overrides them, so callers get
        /// no target layers rather than null.
        /// </summary>
        public virtual IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(PCBMrcTargetLayerType type, int layer_number) => new IPcbMrcTargetLayer[0];
        public virtual IEnumerable<IPcbMrcTargetLayer> GetTargetLayers(int layer_number) => new IPcbMrcTargetLayer[0];
    }
}
