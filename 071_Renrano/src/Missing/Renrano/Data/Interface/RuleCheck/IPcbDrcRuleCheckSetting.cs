namespace Renrano.Data.Interface.RuleCheck
{
    /// <summary>
    /// Design rule check settings of the PCB (the counterpart of IPcbMrcRuleCheckSetting).
    /// </summary>
    public interface IPcbDrcRuleCheckSetting : IRuleCheckSetting
    {
    }
}
