/*
 * Handles a one-argument command that chooses how lines being drawn are broken into a corner.
 * Execute parses a LineBrokenType and calls ApplyLineBrokenType, which stores it in the mode
 * setting for the command manager's current type and then reshapes the object still being drawn.
 * ExecuteAtUnitConsideration forwards the parsed value to the window's
 * SetCreatingObjectsLineBrokenType command instead. Bus, line and signal-wire modes move the joint
 * shared by the last two temporary segments, while polygon mode moves the middle of the last three
 * vertices. The view is refreshed only when ApplyLineBrokenType runs to its end.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Command.Schematic.Operation;
using Renrano.Type;
using Renrano.Utility.Extension;

sealed class SetCreatingLineBrokenTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out LineBrokenType type))
                return this.ApplyLineBrokenType(window, type, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            if (ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out LineBrokenType type))
            {
                window.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(type);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyLineBrokenType(IDataCore window, LineBrokenType lineBroken, DetailCommandModeManager mgr)
    {
        // The setting is looked up from window.CommandManager.CurrentType, while the shape
        // branches below test mgr.CurrentType.
        AbstractModeSetting setting = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        if (setting == null)
            return OperationResult.Success;
        // The choice is stored before any early return, so it applies to later drawing even when
        // there is nothing to reshape yet.
        setting.SharedLineBrokenType = lineBroken;
        // Polygon mode is exempt from this check because a single polygon object carries its own
        // point list; the other modes need two segment objects to have a joint.
        if (window.TempDataManager.Objects.Objects.Count < 2 &&
            !mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_POLYGON))
            return OperationResult.Success;
        if (mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_BUS))
        {
            if (window.TempDataManager.Objects.BusIDs.Count < 2)
                return OperationResult.Success;
            // The pre-tail and tail IDs give the two most recent segments; the broken point is
            // computed from the left segment's start to the right segment's end, passing the break
            // style by its enum name.
            AbstractData leftData = window.TempDataManager.Objects[window.TempDataManager.Objects.BusIDs.GetPreTailIndex()];
            AbstractData rightData = window.TempDataManager.Objects[window.TempDataManager.Objects.BusIDs.GetTailIndex()];
            PointL pos = Renrano.Utility.Math.Instance.GetBrokenPoint(leftData.SharedStartPointX, leftData.SharedStartPointY, rightData.SharedEndPointX, rightData.SharedEndPointY, lineBroken.ToString());
            // Both segments are moved to the same point, so the left one ends exactly where the
            // right one begins and the chain stays connected.
            leftData.SharedEndPointX = pos.X;
            leftData.SharedEndPointY = pos.Y;
            rightData.SharedStartPointX = pos.X;
            rightData.SharedStartPointY = pos.Y;
        }
        else if (mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_LINE))
        {
            // Same reshaping as the bus branch, applied to the line IDs.
            if (window.TempDataManager.Objects.LineIDs.Count < 2)
                return OperationResult.Success;
            AbstractData leftData = window.TempDataManager.Objects[window.TempDataManager.Objects.LineIDs.GetPreTailIndex()];
            AbstractData rightData = window.TempDataManager.Objects[window.TempDataManager.Objects.LineIDs.GetTailIndex()];
            PointL pos = Renrano.Utility.Math.Instance.GetBrokenPoint(leftData.SharedStartPointX, leftData.SharedStartPointY, rightData.SharedEndPointX, rightData.SharedEndPointY, lineBroken.ToString());
            leftData.SharedEndPointX = pos.X;
            leftData.SharedEndPointY = pos.Y;
            rightData.SharedStartPointX = pos.X;
            rightData.SharedStartPointY = pos.Y;
        }
        else if (mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_SIGNALWIRE))
        {
            // Same reshaping again, applied to the signal-wire IDs.
            if (window.TempDataManager.Objects.SignalWireIDs.Count < 2)
                return OperationResult.Success;
            AbstractData leftData = window.TempDataManager.Objects[window.TempDataManager.Objects.SignalWireIDs.GetPreTailIndex()];
            AbstractData rightData = window.TempDataManager.Objects[window.TempDataManager.Objects.SignalWireIDs.GetTailIndex()];
            PointL pos = Renrano.Utility.Math.Instance.GetBrokenPoint(leftData.SharedStartPointX, leftData.SharedStartPointY, rightData.SharedEndPointX, rightData.SharedEndPointY, lineBroken.ToString());
            leftData.SharedEndPointX = pos.X;
            leftData.SharedEndPointY = pos.Y;
            rightData.SharedStartPointX = pos.X;
            rightData.SharedStartPointY = pos.Y;
        }
        else if (mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_POLYGON))
        {
            if (window.TempDataManager.Objects.PolygonIDs.Count < 1)
                return OperationResult.Success;
            AbstractData data = window.TempDataManager.Objects[window.TempDataManager.Objects.PolygonIDs.GetTailIndex()];
            // At least three vertices are needed: with five points, indices 2 and 4 feed
            // GetBrokenPoint and index 3 is replaced.
            if (data.SharedPointXs.Count > 2)
            {
                PointL preCursor = new PointL(data.SharedPointXs[data.SharedPointXs.Count - 3], data.SharedPointYs[data.SharedPointYs.Count - 3]);
                PointL cursor = new PointL(data.SharedPointXs[data.SharedPointXs.Count - 1], data.SharedPointYs[data.SharedPointYs.Count - 1]);
                PointL pos = Renrano.Utility.Math.Instance.GetBrokenPoint(preCursor.X, preCursor.Y, cursor.X, cursor.Y, lineBroken.ToString());
                data.SharedPointXs[data.SharedPointXs.Count - 2] = pos.X;
                data.SharedPointYs[data.SharedPointYs.Count - 2] = pos.Y;
                // The point lists were edited in place, so cached data built from the old vertices
                // is dropped.
                data.ClearCache();
            }
        }

        // Early returns above skip this refresh; only a run that reaches here redraws.
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One argument marks the call as a Setting entry; any other count is ignored.
        if (anal.Parameters.Count == 1)
            return CommandEntryType.Setting;

        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.gby(45872);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
