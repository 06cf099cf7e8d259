/*
 * Sets a square drill on the selected pad stacks, either from four explicit values or, when there
 * are no arguments, from each object's shared drill. With four parameters, Execute parses
 * diameter, plus tolerance and minus tolerance as longs and a plated flag as bool, then applies
 * them to every selected ID. With none, it reads SharedDrill from each selected object and applies
 * that object's own values. ExecuteAtUnitConsideration mirrors both cases through
 * SetSelectedObjectsSquareDrillToPadStack, converting the three lengths from the environment unit.
 * Every selection-based path works inside a multi-entry section followed by Refresh.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET SQUARE_DRILL_TO_PADSTACKコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetSquareDrillToPadStackCommand2 : OperationCommand
{
    /// <summary>
    /// Four parameters map to diameter, plus tolerance, minus tolerance and plated, in that order.
    /// Zero parameters take the shared-drill path. Any other count, or a failed conversion of the
    /// four values, returns CONTINUOUS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 4:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out long z, out bool isPlated))
                {
                    return ApplySquareDrillToPadStack(window, x, y, z, isPlated, mgr);
                }
                break;

            case 0:
                return ApplySquareDrillFromSharedDrill(window, mgr);
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Here the three lengths parse as double, and each goes through SomeUnit2Du with
    /// window.Environment.Unit before the call. Execute's long values, by contrast, are passed on
    /// without conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 4:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y, out double z, out bool isPlated))
                {
                    window.CommandManager.Commands.SetSelectedObjectsSquareDrillToPadStack.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, z), isPlated);
                    return true;
                }
                break;

            case 0:
                // With no arguments, the selection-wide command is called without values and true
                // is returned unconditionally.
                window.CommandManager.Commands.SetSelectedObjectsSquareDrillToPadStack.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// An empty selection returns at once; otherwise every selected ID receives the same four
    /// values.
    /// </summary>
    public OperationResult ApplySquareDrillToPadStack(IPCBDataCore window, long diameter, long plusTol, long minusTol, bool plated, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetSquareDrillToPadStack.Exucecute(target, diameter, plusTol, minusTol, plated);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Each object supplies its own drill values, so selected pad stacks whose shared drills differ
    /// end up with different square drills.
    /// </summary>
    public OperationResult ApplySquareDrillFromSharedDrill(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                // The object comes from SelectedObjects indexed by the selected ID. Entries that
                // are null or have no SharedDrill are skipped, so with three selected IDs of which
                // two have a shared drill, SetSquareDrillToPadStack runs twice.
                AbstractData ps = window.TempDataManager.SelectedObjects[target];
                if (ps != null && ps.SharedDrill != null)
                {
                    window.CommandManager.Commands.SetSquareDrillToPadStack.Exucecute(target, ps.SharedDrill.SharedDiameter, ps.SharedDrill.SharedPlusTolerance, ps.SharedDrill.SharedMinusTolerance, ps.SharedDrill.SharedPlated);
                }
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Both branches return INVALID, so no parameter count makes this command an entry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;
        switch (argsCount)
        {
            case 0:
                return CommandEntryType.INVALID;
            default:
                return CommandEntryType.INVALID;
        }
    }

    public override String ToString() => StringTable.GetString(55300);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
