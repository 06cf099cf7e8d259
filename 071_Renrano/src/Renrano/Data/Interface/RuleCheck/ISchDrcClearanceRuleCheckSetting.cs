/*
 * A schematic DRC setting that holds one clearance as a long.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface ISchDrcClearanceRuleCheckSetting : IRuleCheckSetting
    {
        long Clearance { get; }
    }
}
