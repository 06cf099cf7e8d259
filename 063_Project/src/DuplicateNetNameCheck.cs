/*
 * Reports every pin on a net name that the net calculator lists as a fatal conflict, both across
 * the project and inside device blocks. Check runs this only when the setting is active, and then
 * returns true.
 */
using Renrano.Command.RuleCheck.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility;

internal sealed class DuplicateNetNameCheck : RuleCheckBase, IRuleCheckCommand, IRuleCheckSettingType
{
    internal DuplicateNetNameCheck()
    {
    }

    public bool Active(IRuleCheckSource source)
    {
        return source.GetSetting(this).Active();
    }

    public bool Check(IRuleCheckSource source)
    {
        if (!Active(source)) return false;
        CheckError(source.DataSource, source.GetSetting(this));
        return true;
    }

    private void CheckError(IRuleCheckDataSource x, IRuleCheckSetting y)
    {
        var netCalculator = x as NetCalculator;
        var errorDataDictionary = netCalculator.Project.ErrorDataDictionary;
        var errorType = y.ToErrorType();

        // For project-wide conflicts, each pin in the net gets its own error on the data core it
        // belongs to.
        foreach (var netName in netCalculator.GetFatalConflictNetNames())
        {
            foreach (var pin in netCalculator.Nets[netName])
            {
                errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.DuplicationNetNames).SetTarget(netName).SetSheet(pin.BelongDataCore).SetPoint(pin.CenterPoint()));
            }
        }

        // Device-block conflicts arrive as (block, net name) pairs, and null pairs or blocks are
        // skipped. Every pin in the block whose net name equals the pair's name exactly, case
        // included, is reported on that block.
        var taskInDeviceBlock = netCalculator.GetFatalConflictNetNames_InDeviceBlock();
        foreach (var pair in taskInDeviceBlock)
        {
            if (pair is null) continue;
            if (pair.Type1 is null) continue;
            var deviceBlock = pair.Type1;
            var netName = pair.Type2;
            foreach (var pin in deviceBlock.DataManager.Objects.GetAllObjects<AbstractPin>())
            {
                if (pin.NetName == netName)
                {
                    errorDataDictionary.AddSoldafenError(new SoldafenErrorConfig().SetType(errorType, SOLDAFENCheckType.DuplicationNetNames).SetTarget(netName).SetSheet(deviceBlock).SetPoint(pin.CenterPoint()));
                }
            }
        }
    }

}
