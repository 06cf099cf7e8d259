/*
 * Routes a two-parameter right-drag move command to one of three camera or object drag handlers,
 * chosen by the window's current command type. The constructor stores each handler's Execute
 * method keyed by its CameraExecuteType. Execute parses x and y and calls Dispatch, which selects
 * the handler using window.CommandManager.CurrentType. ExecuteAtUnitConsideration passes the
 * coordinates to window.CommandManager.Commands.RightMouseMove.Exucecute instead.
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

sealed class RightMouseMoveCommand : OperationCommand
{
    /// <summary>
    /// Maps CameraExecuteType to each drag handler's Execute; populated in the constructor and only
    /// read afterwards by Dispatch.
    /// </summary>
    Dictionary<Renrano.Type.SolidDetailCmdExecuteType,
        Func<ISolidDataCore, int, int, OperationResult>> executes;

    public RightMouseMoveCommand()
    {
        executes = new Dictionary<Renrano.Type.SolidDetailCmdExecuteType, Func<ISolidDataCore, int, int, OperationResult>>();

        // Construction fails with ArgumentException from Dictionary.Add if two of these instances
        // share a CameraExecuteType.
        new List<CameraDragCommand>
        {
            PanCameraNoneSelectedCommand.GetInstance(),
            PanCameraModelSelectedCommand.GetInstance(),
            TranslatePickedObjectCommand.GetInstance(),
        }.ForEach(num => AddState(num));
    }
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // If the two parameters fail conversion, Failed is returned and no drag handler is
                // invoked.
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
                // goto default makes a failed conversion return false, the same as a wrong
                // parameter count.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    window.CommandManager.Commands.RightMouseMove.Exucecute(x, y);
                else
                    goto default;
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Example: x=-2 and y=8 with CurrentType matching TranslatePickedObjectCommand's
    /// CameraExecuteType runs that instance's Execute(window, -2, 8). An unmatched CurrentType
    /// returns Failed.
    /// </summary>
    public OperationResult Dispatch(ISolidDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        if (executes.ContainsKey(window.CommandManager.CurrentType))
            return executes[window.CommandManager.CurrentType](window, x, y);
        return OperationResult.Failed;
    }
    /// <summary>
    /// Entry depends only on there being two parameters; conversion is not checked here.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2) return CommandEntryType.Entry;
        return CommandEntryType.NonRecord;
    }

    public override string ToString()
    {
        return TextResources.Lookup(32355);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    private void AddState(CameraDragCommand x)
    {
        executes.Add(x.CameraExecuteType, new Func<ISolidDataCore, int, int, OperationResult>(x.Execute));
    }
}
