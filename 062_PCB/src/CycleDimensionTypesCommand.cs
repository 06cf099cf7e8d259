/*
 * Advances three dimension types for newly created objects in one call: length, circle and pad.
 * Execute takes no arguments: it reads the current command type's mode setting and steps each
 * shared type through its own dictionary. Each new value is written back and then pushed to its
 * matching set command. ExecuteAtUnitConsideration instead triggers only the window's
 * length-dimension switch command. Any arguments make both methods fail.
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

internal sealed class CycleDimensionTypesCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //引数無かったらトグルする
        if(anal.Parameters.Count == 0) return CycleDimensionTypes(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //引数の数で分岐
        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsLengthDimensionType.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleDimensionTypes(IPCBDataCore p,DetailCommandModeManager x)
    {
        var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

        // Without an AbstractModeSetting none of the three types is touched, and ERROR is
        // returned.
        if(setting is AbstractModeSetting temp )
        {
            // Each type advances one step in its own dictionary, independently of the others, so
            // the three are not kept in step with each other.
            var nextKey = LengthDimensionType.Dictionary.GetNextKey(temp.SharedLengthDimensionType.ToString());
            temp.SharedLengthDimensionType = LengthDimensionType.Dictionary[nextKey];
            // The value is stored in temp before the set command runs, so the setting and the
            // command agree on the new length type.
            p.CommandManager.Commands.SetCreatingObjectsLengthDimensionType.Exucecute(temp.SharedLengthDimensionType);

            // Circle dimension type follows the same store-then-send order as the length type.
            var nextKey2 = CircleDimensionType.Dictionary.GetNextKey(temp.SharedCircleDimensionType.ToString());
            temp.SharedCircleDimensionType = CircleDimensionType.Dictionary[nextKey2];
            p.CommandManager.Commands.SetCreatingObjectsCircleDimensionType.Exucecute(temp.SharedCircleDimensionType);

            // Pad dimension type is the last of the three to change.
            var nextKey3 = PadDimensionType.Dictionary.GetNextKey(temp.SharedPadDimensionType.ToString());
            temp.SharedPadDimensionType = PadDimensionType.Dictionary[nextKey3];
            p.CommandManager.Commands.SetCreatingObjectsPadDimensionType.Exucecute(temp.SharedPadDimensionType);
        }
        else
        {
            return OperationResult.ERROR;
        }

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count gives NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51380);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
