/*
 * Mirrors the selected objects by calling RotateMirrorCommands.CreateAutoFitOffRepeat with
 * MirrorRotateType.Mirror. Execute makes that call directly, and ExecuteAtUnitConsideration
 * forwards to the MirrorSelectedObjectsAutoFitOff entry of the window's command manager. Both
 * accept only an empty parameter list.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class MirrorSelectedObjectsCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command return Error without touching the selection.
        if (anal.Parameters.Count == 0)
        {
            return ExecuteMirrorSelected(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.MirrorSelectedObjectsAutoFitOff.Exucecute();
            return true;
        }
        return false;
    }
    public Renrano.Utility.Type.OperationResult ExecuteMirrorSelected(IDataCore innerData, DetailCommandModeManager mgr)
    {
        // The Mirror type and CreateAutoFitOffRepeat set this apart from the vertical variant,
        // which uses MirrorVertical with CreateAutoFitOffSecond.
        RotateMirrorCommands.CreateAutoFitOffRepeat(innerData, Renrano.Type.MirrorRotateType.Mirror);
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41736);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while EqualsAny on the current execute type returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
