/*
 * Mirrors the objects being placed or moved about a point, either by dispatching the
 * MirrorCreatingObjects command or by flipping the temporary objects directly. Execute and
 * ExecuteAtUnitConsideration both pick a path by parameter count. With no parameters, Execute uses
 * the current base point and ExecuteAtUnitConsideration dispatches without arguments; with two,
 * both parse the parameters as coordinates. MirrorObjectsAt flips TempDataManager objects, then
 * any wire interpolation data, and ends by redrawing temporary connection lines and refreshing the
 * view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic;

internal sealed class MirrorObjectsCommand : OperationCommand
{
    /// <summary>
    /// Zero parameters mirror about the current base point; two are parsed as long coordinates and
    /// mirror about that point. A failed parse breaks out of the single-pass loop to the Failed
    /// return, and any other count fails at once.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var numberOf = anal.Parameters.Count;

        while (true)
        {
            switch (numberOf)
            {
                case 0:
                    return MirrorAtAnchor(window, mgr);

                case 2:
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x,
                            out long y))
                    {
                        break;
                    }

                    return MirrorObjectsAt(window, x, y, mgr);

                default:
                    return OperationResult.Failed;
            }

            break;
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// Unlike Execute, two parameters are parsed as doubles in the schematic's current unit and
    /// converted with UnitConverterD.SomeUnit2Du before dispatch. Returns true only when the
    /// command was dispatched; a failed conversion falls through to false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        var numberOf = anal.Parameters.Count;

        while (true)
        {
            switch (numberOf)
            {
                case 0:
                    window.CommandManager.Commands.MirrorCreatingObjects.Exucecute();
                    return true;

                case 2:
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                    {
                        window.CommandManager.Commands.MirrorCreatingObjects.Exucecute(
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                            UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                        return true;
                    }

                    break;

                default:
                    return false;
            }

            break;
        }

        return false;
    }

    public OperationResult MirrorAtAnchor(IDataCore window, DetailCommandModeManager mgr)
    {
        var arg = RotateMirrorCommands.GetCurrentBasePoint(window);

        window.CommandManager.Commands.MirrorCreatingObjects.Exucecute(arg.X, arg.Y);

        return OperationResult.Failed;
    }

    public OperationResult MirrorObjectsAt(IDataCore window, long x, long y,
        DetailCommandModeManager mgr)
    {
        // While the detail mode is creating a parallel signal wire, nothing is mirrored and the
        // method returns Failed.
        var result = mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);

        while (true)
        {
            if (!result)
            {
                var args = new PointL(x, y);
                // Each temporary object is mirrored about the point, except device ports and
                // device blocks that cannot be moved.
                foreach (var key in window.TempDataManager.Objects.Keys)
                {
                    var data = window.TempDataManager.Objects[key];
                    if (data.ObjectType.Equals(ItemType.DevicePortItem))
                    {
                        continue;
                    }

                    // A device block is skipped only when its committed counterpart exists in
                    // DataManager and that HandleType lacks the Move flag; masking such a
                    // HandleType with Move gives None. Blocks with no committed counterpart are
                    // mirrored.
                    if (data.ObjectType.Equals(ItemType.DeviceBlockItem) &&
                        window.DataManager.Objects.AllObjectsContainsKey(data.ID))
                    {
                        if ((window.DataManager.Objects[data.ID].HandleType & ItemHandleType.Move) ==
                            ItemHandleType.None)
                        {
                            continue;
                        }
                    }

                    data.Mirror(args);
                }

                // During wire interpolation the interpolation data is mirrored first, then the
                // wires are moved to the point using that mirrored data.
                if (window.DocConfig.IsWireInterpolationing)
                {
                    window.DocConfig.MoveWireInterpolationDatas.Mirror(args);
                    InterpolationWireMover.GetInstance().MoveWiresToPoint(window,
                        window.DocConfig.MoveWireInterpolationDatas, args);
                }

                // Connection lines are rebuilt only after every object is mirrored, so they are
                // drawn from the new positions before the view refreshes.
                new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
                ViewRefreshCommand.GetInstance().Execute(window);
                return OperationResult.Succeed;
            }

            break;
        }

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Every parameter count, including unsupported ones, is reported as an irreversible
        // command.
        var numberOf = anal.Parameters.Count;

        switch (numberOf)
        {
            case (0):
                return CommandEntryType.IRREVERSIBLE_COMMAND;

            case 2:
                return CommandEntryType.IRREVERSIBLE_COMMAND;

            default:
                return CommandEntryType.IRREVERSIBLE_COMMAND;
        }
    }

    public override string ToString()
    {
        return "左右反転";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
