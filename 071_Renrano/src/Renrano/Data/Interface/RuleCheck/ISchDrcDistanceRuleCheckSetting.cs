/*
 * A schematic DRC setting that holds one distance as a long.
 */
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface ISchDrcDistanceRuleCheckSetting : IRuleCheckSetting
    {
        long Distance { get; }
    }
}
