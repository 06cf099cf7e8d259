/*
 * Sets a square pad on a given layer of the selected pad stacks from six arguments: a layer ID, a
 * layer name, three lengths and a start angle. Execute parses them as int, string, three longs and
 * a long. ApplySquarePadToPadStack then runs SetSquarePadToPadStack for each selected ID inside
 * one multi-entry section before refreshing. ExecuteAtUnitConsideration parses the three lengths
 * as doubles, converts them from the environment unit and passes everything to
 * SetSelectedObjectsSquarePadToPadStack.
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
/// SET SQUARE_PAD_TO_PADSTACKコマンドに対するクラスを表します。
/// </summary>
internal sealed class SetSquarePadToPadStackCommand2 : OperationCommand
{
    /// <summary>
    /// Only exactly six parameters that convert in the order int, string, long, long, long, long
    /// reach the apply step. Any other input returns CONTINUOUS.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 6:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layerId, out String layerName, out long x, out long y, out long z, out long startAngle))
                {
                    return ApplySquarePadToPadStack(window, layerId, layerName, x, y, z, startAngle, mgr);
                }
                break;
        }

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// x, y and z each go through SomeUnit2Du with the environment unit, while startAngle stays a
    /// long and is passed on unconverted. Returns false unless all six parameters convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int argsCount = anal.Parameters.Count;

        switch (argsCount)
        {
            case 6:
                if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layerId, out String layerName, out double x, out double y, out double z, out long startAngle))
                {
                    window.CommandManager.Commands.SetSelectedObjectsSquarePadToPadStack.Exucecute(layerId, layerName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y), UnitConverterD.SomeUnit2Du(window.Environment.Unit, z), startAngle);
                    return true;
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// An empty selection returns at once. Otherwise the same layer and values go to every selected
    /// ID, and Refresh runs only after the section closes.
    /// </summary>
    public OperationResult ApplySquarePadToPadStack(IPCBDataCore window, int layerId, string layerName, long x, long y, long z, long startAngle, DetailCommandModeManager mgr)
    {
        int selectionCount = window.TempDataManager.SelectedIDs.Count;
        if (selectionCount <= 0)
            return OperationResult.CONTINUOUS;

        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (int target in window.TempDataManager.SelectedIDs)
            {
                window.CommandManager.Commands.SetSquarePadToPadStack.Exucecute(target, layerId, layerName, x, y, z, startAngle);
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CONTINUOUS;
    }

    /// <summary>
    /// Returns INVALID for zero parameters and for any other count alike.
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

    public override String ToString() => StringTable.GetString(55404);

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
