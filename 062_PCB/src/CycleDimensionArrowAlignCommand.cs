/*
 * Advances the dimension arrow alignment used for newly created objects to its next value. Execute
 * takes no arguments: it reads the mode setting for the current command type, steps its
 * SharedDimensionArrowAlignType through DimensionArrowAlignType.Dictionary, then passes the new
 * value to the set command. ExecuteAtUnitConsideration instead delegates to the window's switch
 * command. Any arguments make both methods fail.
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

internal sealed class CycleDimensionArrowAlignCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0) return CycleDimensionArrowAlign(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsDimensionArrowAlignType.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleDimensionArrowAlign(IPCBDataCore p,DetailCommandModeManager x)
    {
        // The setting is looked up per command type, so each mode cycles its own alignment value.
        var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

        // Only an AbstractModeSetting carries the shared value. For any other setting nothing
        // changes and ERROR is returned.
        if(setting is AbstractModeSetting temp )
        {
            // The current value is located by its string form and replaced with the entry stored
            // under the key that GetNextKey returns.
            var nextKey = DimensionArrowAlignType.Dictionary.GetNextKey(temp.SharedDimensionArrowAlignType.ToString());
            temp.SharedDimensionArrowAlignType = DimensionArrowAlignType.Dictionary[nextKey];
        }
        else
        {
            return OperationResult.ERROR;
        }

        // setting and temp are the same object, so this reads the value that was just assigned.
        p.CommandManager.Commands.SetCreatingObjectsDimensionArrowAlignType.Exucecute(setting.SharedDimensionArrowAlignType);

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count yields NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51681);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
