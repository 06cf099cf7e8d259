/*
 * Advances the dimension arrow type used for newly created objects to its next value. Execute
 * takes no arguments: it reads the mode setting for the current command type, steps
 * SharedDimensionArrowType through DimensionArrowType.Dictionary, writes it back, and then sends
 * it to the set command. ExecuteAtUnitConsideration only triggers the window's switch command. Any
 * arguments make both methods fail.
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

internal sealed class CycleDimensionArrowTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if(anal.Parameters.Count == 0) return CycleDimensionArrowType(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsDimensionArrowType.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleDimensionArrowType(IPCBDataCore p,DetailCommandModeManager x)
    {
        // Each command type has its own mode setting, so only the current mode's arrow type moves.
        var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

        // A setting that is not an AbstractModeSetting is left untouched and the method returns
        // ERROR.
        if(setting is AbstractModeSetting temp )
        {
            // The current value's string form serves as the key, and the dictionary entry under
            // the next key becomes the new value.
            var nextKey = DimensionArrowType.Dictionary.GetNextKey(temp.SharedDimensionArrowType.ToString());
            temp.SharedDimensionArrowType = DimensionArrowType.Dictionary[nextKey];
        }
        else
        {
            return OperationResult.ERROR;
        }

        // This reads through setting, which is the same object as temp, so the value just stored
        // is the one sent.
        p.CommandManager.Commands.SetCreatingObjectsDimensionArrowType.Exucecute(setting.SharedDimensionArrowType);

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Whatever the parameter count, the result is NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51508);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
