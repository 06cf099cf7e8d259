/*
 * Writes a rectangular pad into the pad stack of every selected PCB object from seven parameters:
 * an integer index, a name, width, height, X and Y offsets, and a final long value. Execute reads
 * these as whole numbers and calls SetSelectedRectanglePadToPadStack. That method forwards all
 * seven values to SetRectanglePadToPadStack for each selected ID inside one multi-entry section,
 * then issues Refresh. ExecuteAtUnitConsideration reads the four lengths as decimals in the
 * window's unit and converts them. It passes index, name and value unchanged to
 * SetSelectedObjectsRectanglePadToPadStack.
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
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Type;

sealed class SetRectanglePadToPadStackCommand2 : OperationCommand
{
    /// <summary>
    /// Exactly seven parameters are required, in the order index, name, width, height, offsetX,
    /// offsetY, value; if any of them fails to convert, the result is Failed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 7:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string name, out long width, out long height, out long offsetX, out long offsetY, out long value))
                {
                    return SetSelectedRectanglePadToPadStack(window, index, name, width, height, offsetX, offsetY, value, mgr);
                }
                break;
            default:
                break;
        }

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 7:
                // The last argument stays a long and is not converted, so only the four geometric
                // values depend on window.Environment.Unit.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int index, out string name, out double width, out double height, out double offsetX, out double offsetY, out long value))
                {
                    window.CommandManager.Commands.SetSelectedObjectsRectanglePadToPadStack.Exucecute(index, name, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), UnitConverterD.SomeUnit2Du(window.Environment.Unit, height), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetX), UnitConverterD.SomeUnit2Du(window.Environment.Unit, offsetY), value);
                    return true;
                }
                break;
            default:
                break;
        }

        return false;
    }

    public OperationResult SetSelectedRectanglePadToPadStack(IPCBDataCore core, int index, string name, long width, long height, long offsetX, long offsetY, long value, DetailCommandModeManager mgr)
    {
        // An empty selection returns early, before any section is opened or Refresh is issued.
        if (core.TempDataManager.SelectedIDs.Count == 0)
        {
            return OperationResult.Failed;
        }

        using (core.CreateSection_SheetMultiEntryCommand())
        {
            // The live SelectedIDs collection is iterated without type filtering, so each selected
            // ID receives the same index, name and dimensions.
            foreach (var id in core.TempDataManager.SelectedIDs)
            {
                core.CommandManager.Commands.SetRectanglePadToPadStack.Exucecute(id, index, name, width, height, offsetX, offsetY, value);
            }
        }

        core.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
    }


    /// <summary>
    /// Returns Ignore whatever the parameter count, unlike the point and radius commands, which
    /// request data selection.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.GetString(55455);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
