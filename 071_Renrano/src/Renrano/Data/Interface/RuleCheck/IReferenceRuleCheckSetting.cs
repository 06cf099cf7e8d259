/*
 * Adds separate top-side and bottom-side enable flags to the PCB MRC setting.
 */
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IReferenceRuleCheckSetting : IPcbMrcRuleCheckSetting
    {
        bool IsEnabledTop { get; }
        bool IsEnabledBottom { get; }
    }
}
