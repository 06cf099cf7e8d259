namespace Renrano.Data.Interface.RuleCheck
{
    /// <summary>
    /// Read-only view of a PCB rule check error row (DRC, MRC, FRC), from which the rule check panel builds its rows.
    /// </summary>
    public interface IPcbRuleCheckGetableErrorDataProperty : IRuleCheckGetableErrorDataProperty
    {
    }
}
