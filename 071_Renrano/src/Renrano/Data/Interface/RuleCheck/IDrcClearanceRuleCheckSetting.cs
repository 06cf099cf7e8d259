/*
 * Extends the PCB DRC setting with a clearance accessor, a maximum clearance as a long, and a
 * within-window flag.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IDrcClearanceRuleCheckSetting : IPcbDrcRuleCheckSetting
    {
        ClearanceAccesser ClearanceAccesser { get; }
        long MaximumClearance { get; }
        bool CheckWithinWindow { get; }
    }
}
