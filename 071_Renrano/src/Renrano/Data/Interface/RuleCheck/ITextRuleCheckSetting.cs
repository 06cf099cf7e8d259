/*
 * Adds a sequence of TextAngle values to the PCB MRC setting.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface ITextRuleCheckSetting : IPcbMrcRuleCheckSetting
    {
        IEnumerable<TextAngle> TextAngles { get; }
    }
}
