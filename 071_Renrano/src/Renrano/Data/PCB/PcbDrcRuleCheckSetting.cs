/*
 * Holds the active setting, the PCB design rule and the layer stack shared by DRC rule check
 * settings; subclasses read the rule and layers through the protected fields.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.PCB
{
    public abstract class PcbDrcRuleCheckSetting : RuleCheckSetting, IPcbDrcRuleCheckSetting
    {
        protected PCBDesignRule _drc_rule;
        protected LayerStack _layer_setting; 

        public PcbDrcRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBDesignRule drc_rule, LayerStack layer_setting) :base(active_setting)
        {
            _drc_rule = drc_rule;
            _layer_setting = layer_setting;
        }
    }
}
