/*
 * Routes a two-parameter right-double-click command to one of three context-menu handlers, picked
 * by the window's current command type. The constructor keys each handler's ShowContextMenu method
 * by its ContextMenuExecuteType. Execute converts the parameters to x and y and passes them to
 * Dispatch, which looks up window.CommandManager.CurrentType in that table.
 * ExecuteAtUnitConsideration instead forwards the coordinates to
 * window.CommandManager.Commands.RightMouseDoubleClick.Exucecute.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class RightMouseDoubleClickCommand : OperationCommand
{
    /// <summary>
    /// Filled once in the constructor and read only by Dispatch, so its key set is fixed after
    /// construction.
    /// </summary>
    Dictionary<Renrano.Type.SolidDetailCmdExecuteType,
        Func<ISolidDataCore, int, int, OperationResult>> executes;

    public RightMouseDoubleClickCommand()
    {
        executes = new Dictionary<Renrano.Type.SolidDetailCmdExecuteType, Func<ISolidDataCore, int, int, OperationResult>>();

        // Dictionary.Add throws ArgumentException on a duplicate key, so each of these instances
        // needs a distinct ContextMenuExecuteType.
        new List<ContextMenuCommand>
        {
            ContextMenuNoneSelectedCommand.GetInstance(),
            ContextMenuModelSelectedCommand.GetInstance(),
            ContextMenuObjectSelectedCommand.GetInstance(),
        }.ForEach(num => AddState(num));
    }
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A failed conversion returns Failed without consulting the table.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return Dispatch(window, x, y, mgr);
                else
                    return OperationResult.Failed;
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A failed conversion jumps to default and returns false, so true means a count of
                // two and a successful conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    window.CommandManager.Commands.RightMouseDoubleClick.Exucecute(x, y);
                else
                    goto default;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Example: x=5 and y=7 with CurrentType equal to ContextMenuNoneSelectedCommand's
    /// ContextMenuExecuteType calls that instance's ShowContextMenu(window, 5, 7) and returns its
    /// result. An unregistered CurrentType gives Failed and calls no handler.
    /// </summary>
    public OperationResult Dispatch(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        if (executes.ContainsKey(window.CommandManager.CurrentType))
            return executes[window.CommandManager.CurrentType](window, x, y);
        return OperationResult.Failed;
    }
    /// <summary>
    /// Two parameters are reported as Entry and any other count as NonRecord, even when conversion
    /// of the two would fail.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        return CommandEntryType.NonRecord;
    }

    public override string ToString()
    {
        return TextResources.Lookup(32446);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    private void AddState(ContextMenuCommand x)
    {
        executes.Add(x.ContextMenuExecuteType, new Func<ISolidDataCore, int, int, OperationResult>(x.ShowContextMenu));
    }
}
