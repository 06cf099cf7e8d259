/*
 * Advances the dimension text angle type used for newly created objects to its next value. With no
 * arguments, Execute reads the current command type's mode setting and works out the next
 * DimensionTextAngleType from the dictionary. It hands that value directly to the set command.
 * ExecuteAtUnitConsideration delegates to the window's switch command. Any arguments make both
 * methods fail.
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

internal sealed class CycleDimensionTextAngleTypeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //引数無かったらトグルする
        if(anal.Parameters.Count == 0) return CycleDimensionTextAngleType(window,mgr);

        return OperationResult.ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        var parameterType = anal.Parameters.Count;
        switch(parameterType)
        {
            case 0:
                window.CommandManager.Commands.SwitchCreatingObjectsDimensionTextAngleType.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult CycleDimensionTextAngleType(IPCBDataCore p,DetailCommandModeManager x)
    {
        // Looked up per command type, so only the active mode's angle type is cycled.
        var setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

        // A setting that is not an AbstractModeSetting gives ERROR without calling the set
        // command.
        if(setting is AbstractModeSetting temp )
        {
            // Unlike the other cycle commands, this method does not write the next value into
            // temp. It goes straight to the set command, so the method itself leaves temp
            // unchanged.
            var nextKey = DimensionTextAngleType.Dictionary.GetNextKey(temp.SharedDimensionTextAngleType.ToString());
            p.CommandManager.Commands.SetCreatingObjectsDimensionTextAngleType.Exucecute(DimensionTextAngleType.Dictionary[nextKey]);
        }
        else
        {
            return OperationResult.ERROR;
        }

        return OperationResult.ERROR;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Each parameter count returns NotEntry.
        var type = anal.Parameters.Count;
        switch(type)
        {
            default:
                return CommandEntryType.NotEntry;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(51552);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
