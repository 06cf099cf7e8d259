/*
 * Exposes the restricted-area drill flag of a PCB design rule through the restricted-area
 * rule-check interface, passing the active setting, rule and layer stack to the base class.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// デザインルール設定のうち、RestrictedAreaに関する設定値を含む。
    /// </summary>
    public class PcbDrcRestrictedAreaRuleCheckSetting : PcbDrcRuleCheckSetting, IDRCRestrictedAreaRuleCheckSetting
    {
        /// <summary>
        /// Read from the stored design rule on every access rather than cached.
        /// </summary>
        public bool IsIncludeDrill => _drc_rule.RouteRestrictedAreaRule.IsIncludeDrill;

        /// <summary>
        /// Adds no state of its own.
        /// </summary>
        public PcbDrcRestrictedAreaRuleCheckSetting(IRuleCheckActiveSetting active_setting, PCBDesignRule drc_rule, LayerStack layer_setting) : base(active_setting, drc_rule, layer_setting) { }
    }
}
