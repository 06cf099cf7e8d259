/*
 * Mirrors the objects being created vertically about a point. With no parameters, Execute asks
 * RotateMirrorCommands for the current base point and sends that point back through the command
 * manager. With two long coordinates, MirrorVerticalAtPoint mirrors the temporary objects, mirrors
 * the wire interpolation data, updates the temporary connection lines and refreshes the view. The
 * unit-aware path instead parses doubles in the document's unit and converts them before passing
 * them on.
 */
using System.Collections.Generic;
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
using ItemType = Renrano.Type.ItemType;
using Renrano.Command.Schematic;

internal sealed class MirrorCreatingObjectsVerticalCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With no parameters the default base point is used instead of an explicit one.
            case 0:
                return MirrorVerticalAtDefaultPoint(window, mgr);
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<long, long>(anal.Parameters, out var p0, out var p1))
                {
                    return MirrorVerticalAtPoint(window, p0, p1, mgr);
                }
                break;
        }

        return OperationResult.ParseArgumentFailed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MirrorCreatingObjectsVertical.Exucecute();
                return true;
            case 2:
                // Here the coordinates are doubles in window.SchematicEnvironment.Unit and are
                // converted by UnitConverterD.SomeUnit2Du. Execute's two-parameter case instead
                // parses longs and uses them as they are.
                if (ParameterConverter.Instance.ConvertArgs<double, double>(anal.Parameters, out var p0, out var p1))
                {
                    window.CommandManager.Commands.MirrorCreatingObjectsVertical.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p0), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, p1));
                    return true;
                }
                break;
        }

        return false;
    }

    public OperationResult MirrorVerticalAtDefaultPoint(IDataCore windows, DetailCommandModeManager mgr)
    {
        // The point is resolved here, and the mirroring itself is passed to the command manager's
        // MirrorCreatingObjectsVertical entry with that point's X and Y.
        PointL pt = RotateMirrorCommands.GetCurrentBasePoint(windows);
        windows.CommandManager.Commands.MirrorCreatingObjectsVertical.Exucecute(pt.X, pt.Y);
        return OperationResult.ParseArgumentFailed;
    }

    public OperationResult MirrorVerticalAtPoint(IDataCore windows, long p0, long p1, DetailCommandModeManager mgr)
    {
        // While the current detail type is CREATE_PARALLELSIGNALWIRE nothing is mirrored, no wire
        // or connection line is touched and the view is not refreshed.
        bool moveWire = mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);
        if (moveWire)
        { 
            return OperationResult.ParseArgumentFailed;
        }
        PointL p = new (p0, p1);

        List<AbstractData> list = new();
        // Each temporary object is mirrored in place about the same point p, so their positions
        // relative to each other are kept.
        foreach (int id in windows.TempDataManager.Objects.Keys)
        {
            var data = windows.TempDataManager.Objects[id];
            // Device ports are never mirrored in this loop.
            if (data.ObjectType.Equals(ItemType.DevicePortItem))
                continue;
            // A device block is skipped only when it also exists in DataManager and that stored
            // object's HandleType lacks the Move flag. If HandleType is Move combined with other
            // flags, masking with Move gives Move and the block is mirrored. If Move is absent,
            // the mask gives None and the block stays put. A block not found in DataManager is
            // mirrored.
            if (data.ObjectType.Equals(ItemType.DeviceBlockItem) && windows.DataManager.Objects.AllObjectsContainsKey(data.ID) && (windows.DataManager.Objects[data.ID].HandleType &ItemHandleType.Move) == ItemHandleType.None)
                continue;
            data.MirrorVertical(p);
        }
        // When wire interpolation is active, its data is mirrored about the same point and the
        // wires are then moved to that point.
        if (windows.DocConfig.IsWireInterpolationing)
        { 
            windows.DocConfig.MoveWireInterpolationDatas.MirrorVertical(p);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(windows, windows.DocConfig.MoveWireInterpolationDatas, p);
        }
        // Connection lines are recomputed only after every object and wire has moved, so they
        // follow the new positions. The view is refreshed last.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(windows);
        ViewRefreshCommand.GetInstance().Execute(windows);
        return OperationResult.Succeeded;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // All three branches return NotLogging, whatever the parameter count.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NotLogging;
            case 2:
                return CommandEntryType.NotLogging;
            default:
                return CommandEntryType.NotLogging;
        }
    }

    public override string ToString()
    {
        return "作成中のオブジェクトを垂直に反転する";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny, called with no candidates on the current mode's execute
        // type, returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
