/*
 * Gives the selected PCB objects a rectangular drill in one of two ways, chosen by the number of
 * parameters. With five parameters (width, height, plus and minus tolerance, plated flag), every
 * selected ID gets SetRectangleDrillToPadStack with those values. With none,
 * SetSelectedRectangleDrillFromData reapplies each selected object's own SharedDrill values
 * through the same command. Both paths wrap the per-object calls in one multi-entry section and
 * follow with Refresh. ExecuteAtUnitConsideration mirrors this split: it converts the four lengths
 * from the window's unit and dispatches to SetSelectedObjectsRectangleDrillToPadStack.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Converter;

sealed class SetRectangleDrillToPadStackCommand2 : OperationCommand
{
    /// <summary>
    /// A five-parameter list that fails to convert breaks to Failed; counts other than zero and
    /// five end there too.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long width, out long height, out long plusTolerance, out long minusTolerance, out bool plated))
                {
                    return SetSelectedRectangleDrill(window, width, height, plusTolerance, minusTolerance, plated, mgr);
                }
                break;
            case 0:
                return SetSelectedRectangleDrillFromData(window, mgr);
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// Only width, height and the two tolerances go through unit conversion; the plated flag passes
    /// through unchanged. The zero-parameter case calls the selection command with no arguments and
    /// always returns true.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 5:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double width, out double height, out double plusTolerance, out double minusTolerance, out bool plated))
                {
                    window.CommandManager.Commands.SetSelectedObjectsRectangleDrillToPadStack.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, plusTolerance), UnitConverterD.SomeUnit2Du(window.Environment.Unit, minusTolerance), plated);
                    return true;
                }
                break;
            case 0:
                window.CommandManager.Commands.SetSelectedObjectsRectangleDrillToPadStack.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult SetSelectedRectangleDrill(IPCBDataCore core, long width, long height, long plusTolerance, long minusTolerance, bool plated, DetailCommandModeManager mgr)
    {
        var selectedCount = core.TempDataManager.SelectedIDs.Count;
        // An empty selection returns before both the section and Refresh; any other count runs the
        // loop and then reaches Refresh.
        switch (selectedCount)
        {
            case 0:
                return OperationResult.Failed;
            default:
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    // This iterates the live SelectedIDs collection, not a copy, and applies
                    // identical drill values to each ID.
                    foreach (var id in core.TempDataManager.SelectedIDs)
                    {
                        core.CommandManager.Commands.SetRectangleDrillToPadStack.Exucecute(id, width, height, plusTolerance, minusTolerance, plated);
                    }
                }
                break;
        }

        core.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
    }

    /// <summary>
    /// Takes no drill values from the caller; each object's existing SharedDrill width, height,
    /// tolerances and plated flag are fed back through SetRectangleDrillToPadStack.
    /// </summary>
    public OperationResult SetSelectedRectangleDrillFromData(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        var selectedCount = core.TempDataManager.SelectedIDs.Count;
        switch (selectedCount)
        {
            case 0:
                return OperationResult.Failed;
            default:
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var id in core.TempDataManager.SelectedIDs)
                    {
                        // The object comes from TempDataManager.SelectedObjects rather than
                        // DataManager.Objects. A null entry, or an object with no SharedDrill, is
                        // skipped without error, so three selected IDs where one lacks a drill
                        // yield two commands.
                        var data = core.TempDataManager.SelectedObjects[id];
                        if (data?.SharedDrill != null)
                        {
                            core.CommandManager.Commands.SetRectangleDrillToPadStack.Exucecute(id, data.SharedDrill.SharedWidth, data.SharedDrill.SharedHeight, data.SharedDrill.SharedPlusTolerance, data.SharedDrill.SharedMinusTolerance, data.SharedDrill.SharedPlated);
                        }
                    }
                }
                break;
        }

        core.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
    }

    /// <summary>
    /// Ignore is returned for zero parameters and for every other count alike.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameterCount = anal.Parameters.Count;
        switch (parameterCount)
        {
            case 0:
                return CommandEntryType.Ignore;
            default:
                return CommandEntryType.Ignore;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(55626);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
