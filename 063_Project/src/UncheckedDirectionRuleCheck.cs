/*
 * Counts direction entries in the project's PCB direction info that must be checked but are not.
 * It adds at most one error each for the component, net and other lists. Each error's measured
 * value is the unchecked count, and its setting value is the list's total size. Inactive rules
 * return false without work.
 */
using System.Linq;
using Renrano.Type;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;

internal sealed class UncheckedDirectionRuleCheck : RuleCheckCommandBase2, IRuleCheckCommand,
    IRuleCheckSettingType
{
    internal UncheckedDirectionRuleCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return ((IRuleCheckActiveSetting) source.GetSetting(this)).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source))
            return false;

        // The general setting is passed without a type-specific cast, since only its active state
        // is used.
        CheckImpl(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckImpl(IRuleCheckDataSource dataSource, IRuleCheckSetting setting)
    {
        // A project without any sheet ends the check before any list is counted.
        var project = (dataSource as NetCalculator).Project;

        // シートが無ければ終了
        if (project.Sheets().FirstOrDefault() == null) return;
        var drcDictionary = project.ErrorDataDictionary;
        var ruleActive = ((IRuleCheckActiveSetting) setting).ToErrorType();

        var directionInfo = project.ProjectEnvironment.PCBDirection;
        // Example: 5 components, of which 2 must be checked and 1 is checked, give a measured
        // value of 1 and a setting value of 5.
        var unchecked_items = directionInfo.Component.Where(x => x.MustBeChecked && !x.Checked).Count();
        if (unchecked_items > 0)
        {
            // No target, sheet or point is set, so this error is tied to the project as a whole
            // rather than a location.
            drcDictionary.AddDrcError(new DrcErrorConfig().SetType(ruleActive, DRCSchCheckType.UnCheckedDirectionLibrary)
                .Setmeasuredvalue(unchecked_items)
                .SetSettingValue(directionInfo.Component.Count));
        }

        // The same variable is reused, and each list gets its own error only when its count is
        // above zero.
        unchecked_items = directionInfo.Net.Where(x => x.MustBeChecked && !x.Checked).Count();
        if (unchecked_items > 0)
        {
            drcDictionary.AddDrcError(new DrcErrorConfig().SetType(ruleActive, DRCSchCheckType.UnCheckedDirectionNet)
                .Setmeasuredvalue(unchecked_items)
                .SetSettingValue(directionInfo.Net.Count));
        }
        unchecked_items = directionInfo.Other.Where(x => x.MustBeChecked && !x.Checked).Count();
        if (unchecked_items > 0)
        {
            drcDictionary.AddDrcError(new DrcErrorConfig().SetType(ruleActive, DRCSchCheckType.UnCheckedDirectionOther)
                .Setmeasuredvalue(unchecked_items)
                .SetSettingValue(directionInfo.Other.Count));
        }

    }
}
