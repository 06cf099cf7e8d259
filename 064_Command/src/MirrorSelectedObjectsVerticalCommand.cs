/*
 * Mirrors the selected objects vertically through RotateMirrorCommands.CreateAutoFitOffSecond with
 * MirrorRotateType.MirrorVertical. Execute makes that call itself, and ExecuteAtUnitConsideration
 * forwards to the MirrorSelectedObjectsVerticalAutoFitOff entry of the window's command manager.
 * Any parameter makes either one fail.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class MirrorSelectedObjectsVerticalCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteMirrorSelectedVertical(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    /// <summary>
    /// Returns true only after forwarding an empty-parameter request; otherwise it returns false
    /// and nothing runs.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.MirrorSelectedObjectsVerticalAutoFitOff.Exucecute();
            return true;
        }
        return false;
    }
    public Renrano.Utility.Type.OperationResult ExecuteMirrorSelectedVertical(IDataCore innerData, DetailCommandModeManager mgr)
    {
        // Uses CreateAutoFitOffSecond together with the MirrorVertical type, unlike the
        // CreateAutoFitOffRepeat call made by the horizontal mirror command.
        RotateMirrorCommands.CreateAutoFitOffSecond(innerData, Renrano.Type.MirrorRotateType.MirrorVertical);
        return Renrano.Utility.Type.OperationResult.Error;
    }
    /// <summary>
    /// No parameter count creates a caretaker entry.
    /// </summary>
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41832);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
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
