/*
 * Rotates the temporary objects being created about a given point without auto-fit, and keeps
 * interpolated wires and temporary connection lines in step. Execute takes either no parameters,
 * which uses the current base point from RotateMirrorCommands, or two long coordinates.
 * ExecuteAtUnitConsideration instead dispatches to the command manager's
 * RotateCreatingObjectsAutoFitOff entry, converting double coordinates from the environment unit.
 * MoveToPoint is the shared working path: it rotates the temp objects and the wire interpolation
 * data, then rebuilds the temp connection lines and redraws the view.
 */
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Type;
using System;
using System.Linq;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic;

internal sealed class MoveCreatingObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return MoveToCursorPoint(window, mgr);
            case 2:

                // A failed conversion breaks out of the switch and falls through to the Failure at
                // the end of the method.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    break;
                }

                return MoveToPoint(window, x, y, mgr);
            default:
                return OperationResult.Failure;
        }

        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RotateCreatingObjectsAutoFitOff.Exucecute();

                return true;
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    break;
                }

                // Both coordinates are converted from window.SchematicEnvironment.Unit before
                // dispatch, so the entry receives them in the same units as the long overload.
                window.CommandManager.Commands.RotateCreatingObjectsAutoFitOff.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));

                return true;
        }

        return false;
    }

    /// <summary>
    /// 現在の基準点を使用して処理を行う
    /// </summary>
    public OperationResult MoveToCursorPoint(IDataCore window, DetailCommandModeManager mgr)
    {
        // The base point is sent back through the command manager's entry rather than to
        // MoveToPoint directly. Failure is returned whatever that dispatch does.
        var point = RotateMirrorCommands.GetCurrentBasePoint(window);

        window.CommandManager.Commands.RotateCreatingObjectsAutoFitOff.Exucecute(point.X, point.Y);

        return OperationResult.Failure;
    }

    /// <summary>
    /// AutoFit無しにオブジェクトを指定の点を中心に回転する
    /// </summary>
    public OperationResult MoveToPoint(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        var x_sub = x;
        var y_sub = y;

        var point = new PointL(x_sub, y_sub);

        // When the current detail type is CREATE_PARALLELSIGNALWIRE, the temp objects are not
        // rotated. Only the interpolation data is turned, and the wires are re-placed by replaying
        // a MouseMove at the last mouse position.
        bool cond_paste_action = mgr.CurrentType.Equals(DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE);

        if (!cond_paste_action)
        {
            // Each temp object is rotated about the same shared point, with false passed as
            // Rotate's second argument, so the whole group turns as one.
            foreach (var key in window.TempDataManager.Objects.Keys)
            {
                window.TempDataManager.Objects[key].Rotate(point, false);
            }

            // Interpolated wires follow only while interpolation is active. Their angle data is
            // rotated about the point first, and then the mover lays the wires out to that point
            // using the updated data.
            if (window.DocConfig.IsWireInterpolationing)
            {
                window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);

                InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, point);
            }
        }
        else if (window.DocConfig.IsWireInterpolationing)
        {
            window.DocConfig.MoveWireInterpolationDatas.RotateAngle(point);

            window.CommandManager.Commands.MouseMove.Exucecute(window.DocConfig.OldMousePoint.X, window.DocConfig.OldMousePoint.Y);
        }

        // This runs after both branches, so the temp connection lines match the new positions
        // before the view refresh redraws them.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);

        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.Nothing;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count maps to CommandEntryType.None.
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return CommandEntryType.None;
            case 2:
                return CommandEntryType.None;
        }

        return CommandEntryType.None;
    }


    public override string ToString()
    {
        return "MoveCreatingObjectsAutoFitOff";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
