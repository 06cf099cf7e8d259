/*
 * Restricted area rule check setting that adds one flag for including drills.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    public interface IDRCRestrictedAreaRuleCheckSetting : IPcbDrcRuleCheckSetting
    {
        bool IsIncludeDrill { get; }
    }
}
