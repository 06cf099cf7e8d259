/*
 * Takes an x and a y coordinate and applies them as the start point of every selected object.
 * Execute takes the two values as longs, and ApplyStartPoint runs SetStartPoint per selected ID in
 * a multi-entry section, then refreshes. ExecuteAtUnitConsideration parses doubles, converts each
 * from the environment unit with SomeUnit2Du and calls SetSelectedObjectsStartPoint.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// SET START_POINTコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetStartPointCommand2 : OperationCommand
{
    /// <summary>
    /// Exactly two parameters must convert; one or three parameters, or a failed conversion, return
    /// CONTINUOUS with no change.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 2:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    return ApplyStartPoint(window, x, y, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// x and y are converted separately with the same environment unit, so both are read in that
    /// unit.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 2:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    window.CommandManager.Commands.SetSelectedObjectsStartPoint.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// The same x and y go to each selected ID. When the selection is empty nothing happens, not
    /// even Refresh.
    /// </summary>
    public OperationResult ApplyStartPoint(IPCBDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetStartPoint.Exucecute(target, x, y);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// ESSENTIAL only when exactly two parameters are present, the same count Execute accepts.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.ESSENTIAL;

        return CommandEntryType.INVALID;
    }

    public override String ToString() => StringTable.GetString(56210);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
