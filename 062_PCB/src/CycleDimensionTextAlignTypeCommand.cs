/*
 * Advances the dimension text alignment used for newly created objects to its next value. Execute
 * takes no arguments: it fetches the current command type's mode setting, steps
 * SharedDimensionTextAlignType through DimensionTextAlignType.Dictionary, stores it, and then
 * passes it to the set command. ExecuteAtUnitConsideration delegates to the window's switch
 * command instead. Any arguments make both methods fail.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Text;
using System.Windows;

internal sealed class CycleDimensionTextAlignTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0) return CycleDimensionTextAlignType(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsDimensionTextAlignType.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleDimensionTextAlignType(IPCBDataCore p,DetailCommandModeManager x)
    {
        // The setting belongs to the current command type, so other modes keep their own text
        // alignment.
        var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

        // Without an AbstractModeSetting there is no shared value to step, so ERROR is returned
        // and nothing changes.
        if(setting is AbstractModeSetting temp )
        {
            // The current value is found by its string form, and the entry under the key
            // GetNextKey returns replaces it.
            var nextKey = DimensionTextAlignType.Dictionary.GetNextKey(temp.SharedDimensionTextAlignType.ToString());
            temp.SharedDimensionTextAlignType = DimensionTextAlignType.Dictionary[nextKey];
        }
        else
        {
            return OperationResult.ERROR;
        }

        // setting refers to the same object as temp, so the freshly assigned alignment is what the
        // set command receives.
        p.CommandManager.Commands.SetCreatingObjectsDimensionTextAlignType.Exucecute(setting.SharedDimensionTextAlignType);

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51484);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
