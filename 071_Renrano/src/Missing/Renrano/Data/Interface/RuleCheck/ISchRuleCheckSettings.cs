namespace Renrano.Data.Interface.RuleCheck
{
    /// <summary>
    /// Design rule check settings of the schematic (the counterpart of IPcbDrcRuleCheckSetting).
    /// </summary>
    public interface ISchDrcRuleCheckSetting : IRuleCheckSetting
    {
    }

    /// <summary>
    /// Read-only view of a schematic rule check error row (DRC, FRC, SOLDAFEN), from which the rule check panel builds its rows.
    /// </summary>
    public interface ISchRuleCheckGetableErrorDataProperty : IRuleCheckGetableErrorDataProperty
    {
    }
}
