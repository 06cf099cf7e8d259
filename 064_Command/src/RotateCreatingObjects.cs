/*
 * Eight operation commands rotate either the temporary objects being created or the current
 * selection. Each class has the same shape. Execute does the work only for the parameter counts it
 * accepts. ExecuteAtUnitConsideration instead re-issues the matching entry from
 * window.CommandManager.Commands. IsEnable, IsEntryCatetaker, ToString and LimitLevel describe the
 * command to the framework. The four creating-object commands change
 * window.TempDataManager.Objects in place and, while wire interpolation is active, also rotate the
 * DocConfig interpolation data about a base point; then they rebuild temporary connection lines
 * and refresh the view. The four selected-object commands pass all of their work to a
 * RotateMirrorCommands helper along with a MirrorRotateType.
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
using System;
using System.Linq;
using Renrano.Command.Schematic;

/// <summary>
/// Rotates every temporary object about its own center, not about a shared pivot, and passes false
/// as the second argument of Rotate. The command accepts no parameters.
/// </summary>
internal sealed class RotateCreatingClockwiseAutoFitOffIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter at all turns the command into a no-op that returns NOT_EXEC. Only the bare
        // form does the rotation.
        return anal.Parameters.Count == 0 ? RotateTempObjects(window, mgr) : OperationResult.NOT_EXEC;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The bare form does not rotate directly; it goes through the registered command entry,
        // and true reports that it was handled. With parameters, false is returned and nothing
        // runs.
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOffIndividually.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult RotateTempObjects(IDataCore window, DetailCommandModeManager mgr)
    {
        foreach (var id in window.TempDataManager.Objects.Keys)
        {
            var obj = window.TempDataManager.Objects[id];
            // Each object pivots on the center it reports before it is rotated. Objects spread
            // across the sheet therefore each turn in place instead of swinging around a common
            // point.
            var center = obj.CenterPoint();
            // Rotate is applied three times in a row. The interpolation data below is also rotated
            // three times, so wires and objects end up with the same net turn.
            obj.Rotate(center, false);
            obj.Rotate(center, false);
            obj.Rotate(center, false);
        }

        // Interpolation data is rotated only while interpolation is in progress. It pivots on the
        // shared base point, not on any object center. MoveWiresToPoint then repositions the wires
        // from the rotated data at that same point.
        if (window.DocConfig.IsWireInterpolationing)
        {
            var uLocation = RotateMirrorCommands.GetCurrentBasePoint(window);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, uLocation);
        }

        // Connection lines are recomputed only after all objects and wires have moved. The view is
        // refreshed last so that it draws the final state.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        ViewRefreshCommand.GetInstance().Execute(window);
        // NOT_EXEC is returned even though the rotation has been applied.
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every command in this file reports its entry type as Temp.
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return StringTable.gby(41403);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny, called with no arguments on the current
        // mode's execute type, returns false. All eight classes use this same test.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// ViewerLimit is the limit level that every command in this file declares.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Rotates temporary objects about one shared point, either the current base point or explicit
/// coordinates. The parallel signal wire mode is handled separately.
/// </summary>
internal sealed class RotateCreatingClockwiseAutoFitOffCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Zero parameters rotate about the base point. Exactly two parameters are parsed as long
        // coordinates and used without unit conversion. One, three or more parameters return
        // NOT_EXEC, and so does a pair that fails to convert.
        switch (anal.Parameters.Count)
        {
            case 0:
                return RotateAtCenter(window, mgr);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<long, long>(anal.Parameters, out var x, out var y))
                {
                    return OperationResult.NOT_EXEC;
                }
                return RotateAtPoint(window, x, y, mgr);
            default:
                return OperationResult.NOT_EXEC;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOff.Exucecute();
                return true;
            case 2:
                // Here the two parameters are read as doubles in the schematic's current unit.
                // SomeUnit2Du converts each one before dispatch, so the command entry receives
                // converted values, unlike Execute, which parses longs as given.
                if (ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out var x, out var y))
                {
                    window.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOff.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// Nothing is rotated here. The method reads the base point and issues the command entry with
    /// its X and Y as two coordinates, then returns NOT_EXEC.
    /// </summary>
    public OperationResult RotateAtCenter(IDataCore window, DetailCommandModeManager mgr)
    {
        var uLocation = RotateMirrorCommands.GetCurrentBasePoint(window);
        window.CommandManager.Commands.RotateCreatingObjectsClockwiseAutoFitOff.Exucecute(uLocation.X, uLocation.Y);
        return OperationResult.NOT_EXEC;
    }

    /// <summary>
    /// Unlike every other rotating method in this file, this one returns FIXED after applying the
    /// rotation.
    /// </summary>
    public OperationResult RotateAtPoint(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        var point = new PointL(x, y);
        // While a parallel signal wire is being created, only the interpolation data is rotated.
        // Temporary objects are left untouched, and MoveWiresToPoint is not called.
        if (mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE))
        {
            if (window.DocConfig.IsWireInterpolationing)
            {
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
            }
        }
        else
        {
            // All temporary objects turn about the same point, so their relative layout is kept
            // and the group swings as a whole instead of each object turning in place.
            foreach (var id in window.TempDataManager.Objects.Keys)
            {
                var obj = window.TempDataManager.Objects[id];
                // There are three calls, matched by the three RotateAngle calls on the
                // interpolation data below.
                obj.Rotate(point, false);
                obj.Rotate(point, false);
                obj.Rotate(point, false);
            }

            if (window.DocConfig.IsWireInterpolationing)
            {
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);
                InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, point);
            }
        }

        // Connection lines and the view are updated on both branches, including the branch that
        // rotated only the interpolation data.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.FIXED;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return StringTable.gby(41462);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Rotates each temporary object about its own center using Rotate's default second argument
/// instead of false. Some device items are skipped.
/// </summary>
internal sealed class RotateCreatingClockwiseIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateObjectsIndividually(window, mgr) : OperationResult.NOT_EXEC;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateCreatingObjectsClockwiseIndividually.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult RotateObjectsIndividually(IDataCore window, DetailCommandModeManager mgr)
    {
        foreach (var id in window.TempDataManager.Objects.Keys)
        {
            var obj = window.TempDataManager.Objects[id];
            // The skip test applies only to non-Symbol objects, so a Symbol is always rotated.
            if (!(obj is Symbol))
            {
                // Because && binds tighter than ||, a DevicePortItem is always skipped. A
                // DeviceBlockItem is skipped only when it already exists in DataManager and that
                // stored copy's HandleType lacks the Move flag. For example, a block whose stored
                // HandleType includes Move is rotated, and so is a block that is not yet in
                // DataManager.
                if (obj.ObjectType.Equals(ItemType.DevicePortItem)
                    || obj.ObjectType.Equals(ItemType.DeviceBlockItem)
                    && window.DataManager.Objects.AllObjectsContainsKey(obj.ID)
                    && (window.DataManager.Objects[obj.ID].HandleType & ItemHandleType.Move) == 0)
                {
                    continue;
                }
            }

            var center = obj.CenterPoint();
            // There are three calls per object, matching the three RotateAngle calls on the
            // interpolation data.
            obj.Rotate(center);
            obj.Rotate(center);
            obj.Rotate(center);
        }

        // The interpolation data pivots on the base point even though the objects turned about
        // their own centers.
        if (window.DocConfig.IsWireInterpolationing)
        {
            var uLocation = RotateMirrorCommands.GetCurrentBasePoint(window);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, uLocation);
        }

        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return StringTable.gby(41433);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Rotates temporary objects about their own centers with a single Rotate and a single RotateAngle,
/// where the three commands above make three calls.
/// </summary>
internal sealed class RotateCreatingIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateObjectsSkippingDevices(window, mgr) : OperationResult.NOT_EXEC;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateCreatingObjectsIndividually.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult RotateObjectsSkippingDevices(IDataCore window, DetailCommandModeManager mgr)
    {
        // This is counted once before the loop and is true when more than one temporary object
        // exists; it decides whether labels are skipped. For example, a label together with a wire
        // gives true and the label stays put, while a lone label gives false and is rotated.
        var flag = window.TempDataManager.Objects.Keys.Count() > 1;
        foreach (var id in window.TempDataManager.Objects.Keys)
        {
            var obj = window.TempDataManager.Objects[id];
            // Device ports are always skipped here, and there is no Symbol exception as there is
            // in the clockwise individual command.
            if (obj.ObjectType.Equals(ItemType.DevicePortItem)) continue;
            if (obj.ObjectType.Equals(ItemType.DeviceBlockItem))
            {
                // A device block is skipped only when its stored copy exists in DataManager and
                // lacks the Move handle flag. Blocks that are not yet in DataManager are rotated.
                if (window.DataManager.Objects.AllObjectsContainsKey(obj.ID) && (window.DataManager.Objects[obj.ID].HandleType & ItemHandleType.Move) == 0)
                {
                    continue;
                }
            }

            if (obj.ObjectType.Equals(ItemType.LabelItem) && flag)
            {
                // 一つだけ選択されている場合はコンテキストメニューからのコマンド実行の可能性があるので。
                continue;
            }

            var center = obj.CenterPoint();
            // Default Rotate arguments are used, as in the clockwise individual command, but with
            // only a single call.
            obj.Rotate(center);
        }

        if (window.DocConfig.IsWireInterpolationing)
        {
            var uLocation = RotateMirrorCommands.GetCurrentBasePoint(window);
            // There is a single RotateAngle, matching the single Rotate applied to each object.
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(uLocation);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, uLocation);
        }

        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        ViewRefreshCommand.GetInstance().Execute(window);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        // This returns a literal key string instead of calling StringTable.gby like the first
        // three commands.
        return "cmd.param.rotate.creatingobjects.individually";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// The remaining four commands act on the selection instead of on temporary objects. Each passes a
/// MirrorRotateType to a RotateMirrorCommands helper and has no logic of its own.
/// </summary>
internal sealed class RotateSelectedAutoFitOffIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateSelectedObjectsIndividually(window, mgr) : OperationResult.NOT_EXEC;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateSelectedObjectsAutoFitOffIndividually.Exucecute();
            return true;
        }
        return false;
    }
    public OperationResult RotateSelectedObjectsIndividually(IDataCore window, DetailCommandModeManager mgr)
    {
        // Whatever the helper does, NOT_EXEC is returned.
        RotateMirrorCommands.CreateAutoFitOffIndividually(window, MirrorRotateType.Rotate);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return "cmd.param.rotate.selectedobjects.autofitoff.individually";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Uses CreateAutoFitOff, the helper without the individually suffix, with Rotate.
/// </summary>
internal sealed class RotateSelectedAutoFitOffCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateSelectedObjects(window, mgr) : OperationResult.NOT_EXEC;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateSelectedObjectsAutoFitOff.Exucecute();
            return true;
        }
        return false;
    }
    public OperationResult RotateSelectedObjects(IDataCore window, DetailCommandModeManager mgr)
    {
        RotateMirrorCommands.CreateAutoFitOff(window, MirrorRotateType.Rotate);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return "cmd.param.rotate.selectedobjects.autofitoff";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Pairs CreateAutoFitOffIndividually with RotateClockwise instead of Rotate.
/// </summary>
internal sealed class RotateSelectedClockwiseAutoFitOffIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateSelectedObjectsClockwiseIndividually(window, mgr) : OperationResult.NOT_EXEC;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateSelectedObjectsClockwiseAutoFitOffIndividually.Exucecute();
            return true;
        }
        return false;
    }
    public OperationResult RotateSelectedObjectsClockwiseIndividually(IDataCore window, DetailCommandModeManager mgr)
    {
        RotateMirrorCommands.CreateAutoFitOffIndividually(window, MirrorRotateType.RotateClockwise);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return "cmd.param.rotate.clockwise.selectedobjects.autofitoff.individually";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// Pairs CreateAutoFitOff with RotateClockwise.
/// </summary>
internal sealed class RotateSelectedClockwiseAutoFitOffCommand : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateSelectedObjectsClockwise(window, mgr) : OperationResult.NOT_EXEC;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateSelectedObjectsClockwiseAutoFitOff.Exucecute();
            return true;
        }
        return false;
    }
    public OperationResult RotateSelectedObjectsClockwise(IDataCore window, DetailCommandModeManager mgr)
    {
        RotateMirrorCommands.CreateAutoFitOff(window, MirrorRotateType.RotateClockwise);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return "cmd.param.rotate.clockwise.selectedobjects.autofitoff";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>
/// This is the only selected-object command that does not use an auto-fit-off helper; it calls
/// CreateRotatedIndividually instead.
/// </summary>
internal sealed class RotateSelectedClockwiseIndividuallyCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? RotateSelectedObjectsClockwiseGroup(window, mgr) : OperationResult.NOT_EXEC;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.RotateSelectedObjectsClockwiseIndividually.Exucecute();
            return true;
        }
        return false;
    }
    public OperationResult RotateSelectedObjectsClockwiseGroup(IDataCore window, DetailCommandModeManager mgr)
    {
        // The helper called is CreateRotatedIndividually with RotateClockwise, and NOT_EXEC is
        // returned regardless of what it does.
        RotateMirrorCommands.CreateRotatedIndividually(window, MirrorRotateType.RotateClockwise);
        return OperationResult.NOT_EXEC;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Temp;
    }

    public override string ToString()
    {
        return "cmd.param.rotate.clockwise.selectedobjects.individually";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
