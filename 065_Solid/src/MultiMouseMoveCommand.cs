/*
 * Routes a two-parameter multi-mouse-move command to one of three zoom handlers, chosen by the
 * window's current command type. The constructor builds a table from each handler's
 * ZoomExecuteType to its Execute method. Execute converts the two parameters to x and y and hands
 * them to Dispatch, which looks up window.CommandManager.CurrentType in that table.
 * ExecuteAtUnitConsideration instead forwards the converted coordinates to
 * window.CommandManager.Commands.MultiMouseMove.Exucecute and reports whether it did.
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

sealed class MultiMouseMoveCommand : OperationCommand
{
    /// <summary>
    /// Maps each zoom handler's ZoomExecuteType to its Execute method; it is filled once in the
    /// constructor and read only by Dispatch.
    /// </summary>
    Dictionary<Renrano.Type.SolidDetailCmdExecuteType,
        Func<ISolidDataCore, int, int, OperationResult>> executes;

    public MultiMouseMoveCommand()
    {
        executes = new Dictionary<Renrano.Type.SolidDetailCmdExecuteType, Func<ISolidDataCore, int, int, OperationResult>>();

        // Dictionary.Add throws ArgumentException on a repeated key, so these three instances must
        // report distinct ZoomExecuteType values or construction fails.
        new List<MultiMouseMoveEntry>
        {
            ZoomNoneSelectedCommand.GetInstance(),
            ZoomModelSelectedCommand.GetInstance(),
            ZoomObjectSelectedCommand.GetInstance(),
        }.ForEach(num => AddState(num));
    }
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // If ConvertArgs reports false, the result is Failed and nothing is dispatched;
                // any count other than two fails before conversion is tried.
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
                // A failed conversion jumps to default and returns false, so true means the count
                // was two and conversion succeeded.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    window.CommandManager.Commands.MultiMouseMove.Exucecute(x, y);
                else
                    goto default;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Example: x=10 and y=20 with CurrentType equal to ZoomObjectSelectedCommand's ZoomExecuteType
    /// calls that instance's Execute(window, 10, 20) and returns its result. A CurrentType with no
    /// entry gives Failed.
    /// </summary>
    public OperationResult Dispatch(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        if (executes.ContainsKey(window.CommandManager.CurrentType))
            return executes[window.CommandManager.CurrentType](window, x, y);
        return OperationResult.Failed;
    }
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        return CommandEntryType.NonRecord;
    }

    public override string ToString()
    {
        return TextResources.Lookup(32418);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    private void AddState(MultiMouseMoveEntry x)
    {
        executes.Add(x.ZoomExecuteType, new Func<ISolidDataCore, int, int, OperationResult>(x.Execute));
    }
}
