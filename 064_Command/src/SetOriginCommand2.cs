/*
 * Moves the document origin by an (x, y) offset. It shifts the stored document offset and moves
 * every object by the negated offset. Execute takes both values as longs, while
 * ExecuteAtUnitConsideration reads them as doubles in the schematic's unit, converts each with
 * SomeUnit2Du and dispatches through the SetOrigin entry. MoveObjectsByOffset then clears
 * temporary data, updates the offset, moves the objects, commits and refreshes the view, in that
 * order.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetOriginCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both coordinates are required; any other count returns Invalid before conversion is
        // tried.
        if (anal.Parameters.Count != 2)
        {
            return OperationResult.Invalid;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long num, out long num2))
        {
            return OperationResult.Invalid;
        }
        return this.MoveObjectsByOffset(window, num, num2, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
        {
            return false;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double num, out double num2))
        {
            return false;
        }
        // Each coordinate is converted on its own, using the schematic unit in effect at the time
        // of the call.
        window.CommandManager.Commands.SetOrigin.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, num), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, num2));
        return true;
    }

    public OperationResult MoveObjectsByOffset(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        TempDataManager tempDataManager = window.TempDataManager;
        tempDataManager.Clear();
        // When Catetaker.Catetakeing is true, the document offset is left as it is and only the
        // objects below are moved.
        if (!window.Catetaker.Catetakeing)
        {
            // X is subtracted but Y is added. With OffsetX 100, OffsetY 50, x 10 and y 20, the
            // offset becomes (90, 70), and ActiveDocument receives those updated values.
            window.DocConfig.OffsetX = window.DocConfig.OffsetX - x;
            window.DocConfig.OffsetY = window.DocConfig.OffsetY + y;
            window.ActiveDocument.SetOffset(window.DocConfig.OffsetX, window.DocConfig.OffsetY);
        }
        // Each object is given window.History through BeginMemorizing before its Move by (-x, -y).
        // With an empty object collection, only the document offset changes.
        foreach (int key in window.DataManager.Objects.Keys)
        {
            window.DataManager.Objects[key].BeginMemorizing(window, window.History);
            window.DataManager.Objects[key].Move(-x, -y);
        }
        // The commit runs once, after every object has moved, at the last stored mouse position,
        // and the view refresh follows it.
        CommitCommand.GetInstance().Execute(window, window.DocConfig.OldMousePoint.X, window.DocConfig.OldMousePoint.Y);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2)
        {
            return CommandEntryType.INVALID;
        }
        // Two arguments are classed EXECUTION, unlike the CAN returned by the mode-only commands.
        return CommandEntryType.EXECUTION;
    }

    public override string ToString()
    {
        return "SetOrigin";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
