/*
 * Moves every selected PCB object to one absolute point given as two parameters. Execute reads
 * both as whole internal coordinates and runs SetSelectedPoints. That method issues a SetPoint
 * command for each selected ID inside a single multi-entry section, then a Refresh.
 * ExecuteAtUnitConsideration instead reads decimals in the window's current unit, converts them
 * and hands them to SetSelectedObjectsPoint. IsEntryCatetaker asks for data selection only when
 * exactly two parameters are present.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

sealed class SetPointCommand3 : OperationCommand
{
    /// <summary>
    /// Any count other than two, or a pair that fails to convert to long, falls through to Failed
    /// without touching the selection.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    return SetSelectedPoints(window, x, y, mgr);
                }
                break;
            default:
                break;
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// Both decimals are read in window.Environment.Unit and each goes through SomeUnit2Du before
    /// dispatch; this returns true once the selection command has been called, and false for other
    /// counts or unparsable values.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    window.CommandManager.Commands.SetSelectedObjectsPoint.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                    return true;
                }
                break;
            default:
                break;
        }

        return false;
    }

    public OperationResult SetSelectedPoints(IPCBDataCore core, long x, long y, DetailCommandModeManager mgr)
    {
        var selectedCount = core.TempDataManager.SelectedIDs.Count;
        // The body ends in a return, so the loop runs at most once and only serves to skip the
        // section and Refresh when nothing is selected.
        while (selectedCount != 0)
        {
            // Every SetPoint issued below shares this one section, which is disposed before
            // Refresh runs.
            using (core.CreateSection_SheetMultiEntryCommand())
            {
                // This loop walks the live SelectedIDs collection directly and applies the same x
                // and y to each ID whatever its item type.
                foreach (var id in core.TempDataManager.SelectedIDs)
                {
                    core.CommandManager.Commands.SetPoint.Exucecute(id, x, y);
                }
            }

            core.CommandManager.Commands.Refresh.Exucecute();

            return OperationResult.Failed;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.ParamterNeeded_ByDataSelecting;
            default:
                return CommandEntryType.Ignore;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(55597);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
