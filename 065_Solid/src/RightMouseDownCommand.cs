/*
 * Routes a two-parameter right-button-down command to one of three picking handlers, selected by
 * the window's current command type. The constructor records each handler's UpdatePicking method
 * under its PickExecuteType. Execute turns the parameters into x and y and calls Dispatch, which
 * indexes that table with window.CommandManager.CurrentType. ExecuteAtUnitConsideration sends the
 * same coordinates to window.CommandManager.Commands.RightMouseDown.Exucecute instead.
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

sealed class RightMouseDownCommand : OperationCommand
{
    /// <summary>
    /// Lookup table from PickExecuteType to UpdatePicking; written only during construction and
    /// read only by Dispatch.
    /// </summary>
    Dictionary<Renrano.Type.SolidDetailCmdExecuteType,
        Func<ISolidDataCore, int, int, OperationResult>> executes;

    public RightMouseDownCommand()
    {
        executes = new Dictionary<Renrano.Type.SolidDetailCmdExecuteType, Func<ISolidDataCore, int, int, OperationResult>>();

        // A repeated PickExecuteType among these instances would make Dictionary.Add throw
        // ArgumentException inside the constructor.
        new List<PickTransformCommand>
        {
            ClearPickedTransformCommand.GetInstance(),
            PickModelCoordinatesCommand.GetInstance(),
            PickObjectCoordinatesCommand.GetInstance(),
        }.ForEach(num => AddState(num));
    }
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Parameters that ConvertArgs cannot convert produce Failed before any handler
                // runs.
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
                // On conversion failure, goto default returns false; true is returned only after
                // the forwarding call runs.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    window.CommandManager.Commands.RightMouseDown.Exucecute(x, y);
                else
                    goto default;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Example: with x=3, y=4 and CurrentType matching PickModelCoordinatesCommand's
    /// PickExecuteType, the result is that instance's UpdatePicking(window, 3, 4). If CurrentType
    /// has no entry, Failed is returned.
    /// </summary>
    public OperationResult Dispatch(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        if (executes.ContainsKey(window.CommandManager.CurrentType))
            return executes[window.CommandManager.CurrentType](window, x, y);
        return OperationResult.Failed;
    }
    /// <summary>
    /// Only the parameter count decides this: two gives Entry, anything else NonRecord, without
    /// trying conversion.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        return CommandEntryType.NonRecord;
    }

    public override string ToString()
    {
        return TextResources.Lookup(32400);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    private void AddState(PickTransformCommand x)
    {
        executes.Add(x.PickExecuteType, new Func<ISolidDataCore, int, int, OperationResult>(x.UpdatePicking));
    }
}
