/*
 * Builds a clearance DRC setting by resolving a clearance accessor and the maximum clearance from
 * the design rule once, at construction, on top of the rule and layer stack kept by the base
 * class.
 */
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Data.PCB
{
    public class PcbDrcClearanceRuleCheckSetting : PcbDrcRuleCheckSetting, IDrcClearanceRuleCheckSetting
    {
        private ClearanceAccesser _clearance_accesser;
        private long _maximum_clearance; 

        public PcbDrcClearanceRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBDesignRule drc_rule, LayerStack layer_setting, DesignRuleMap design_rule_map) : base(active_setting, drc_rule, layer_setting)
        {
            _clearance_accesser = drc_rule.GetClearanceAccesser(design_rule_map);
            _maximum_clearance = drc_rule.GetMaximumClearance();
        }

        /// <summary>
        /// Read from the rule on every access, unlike the two values cached in the constructor.
        /// </summary>
        public bool CheckWithinWindow => _drc_rule.Check.Options.CheckWithinWindow;
        public ClearanceAccesser ClearanceAccesser => _clearance_accesser;
        public long MaximumClearance => _maximum_clearance;
    }
}
