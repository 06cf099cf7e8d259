/*
 * Handles release of the left button on the PCB canvas. If LeftMouseDownCommand started a marquee
 * zoom, it finishes it: it either zooms out around the centre of the drawing area or fits the view
 * to the rectangle between press and release, and returns without calling a release handler.
 * Otherwise it classifies the release as a click or a drag, calls the handler that the constructor
 * mapped from each release mode's CommandType to its Execute2, and for selection and move types
 * sets LastEditedPoint from the selected objects or from a grid-snapped point. The MouseDownPoints
 * lists of two mode singletons are read to detect multi-press moves.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;

internal sealed class LeftMouseUpCommand : OperationCommand
{
    /// <summary>
    /// Lookup from detail command type to release handler, built once in the constructor and only
    /// read afterwards.
    /// </summary>
    private Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, Renrano.Utility.Type.OperationResult>> releaseHandlers;

    public LeftMouseUpCommand()
    {
        // Each release mode must report a distinct CommandType, because Dictionary.Add throws on a
        // duplicate key and construction would fail.
        releaseHandlers = new Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, Renrano.Utility.Type.OperationResult>>();
        new List<ExecuteModeBase>
        {
            SelectReleaseMode.GetSelectReleaseMode(),
            DropPropertyMode.GetDropPropertyMode(),
            PinNumberChangeMode.GetPinNumberChangeMode(),
            AuxiliaryReleaseMode1.GetInstance(),
            CommandSettingsHelper.GetInstance(),
            MoveObjectState.GetInstance(),
            AuxiliaryReleaseMode2.GetInstance(),
            AuxiliaryReleaseMode3.GetInstance(),
            AuxiliaryReleaseMode4.GetInstance(),
            AuxiliaryReleaseMode5.GetInstance(),
            AuxiliaryReleaseMode6.GetInstance(),
            AuxiliaryReleaseMode7.GetInstance(),
            CutoutObjectCommand.GetInstance(),
            RouteCreateCommand.GetInstance(),
            DifferentialPairRouteCommand.GetInstance(),
            RouteLengthInspectorCommand.GetInstance(),
            CaptureCommand.GetInstance(),
            CopyCommand2.GetInstance(),
            CutMode3.GetInstance(),
            DeleteRouteMode2.GetInstance(),
            CopyRepeatedlyMode.GetInstance(),
            BatchTrimmingMode2.GetInstance()
        }.ForEach(p =>
        {
            // Binds Execute2 of each singleton, so per-mode state persists between releases.
            releaseHandlers.Add(p.CommandType, p.Execute2);
        });
    }

    /// <summary>
    /// Accepts only two convertible parameters, for example "300" and "200". Any other input
    /// returns Fail with no state change.
    /// </summary>
    public override Renrano.Utility.Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    return Renrano.Utility.Type.OperationResult.Fail;
                }

                return HandleLeftMouseUp(window, x, y, mgr);
        }

        return Renrano.Utility.Type.OperationResult.Fail;
    }

    /// <summary>
    /// Forwards the parsed coordinates to the window's LeftMouseUp command instead of handling them
    /// here; false means nothing was forwarded.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    return false;
                }

                window.CommandManager.Commands.LeftMouseUp.Exucecute(x, y);

                return true;
        }

        return false;
    }

    /// <summary>
    /// The zoom branch always returns Success. Otherwise the result is the release handler's
    /// result, or Fail when the current type has no handler.
    /// </summary>
    public Renrano.Utility.Type.OperationResult HandleLeftMouseUp(IPCBDataCore p, int x, int y, DetailCommandModeManager mgr)
    {
        // Set by LeftMouseDownCommand when the left press happened while the right button was
        // held. Clearing it first ensures that only this one release is consumed by the zoom.
        if (p.Environment.IsMarkeyZoom)
        {
            p.Environment.IsMarkeyZoom = false;

            // 位置のUpdate
            p.Environment.LeftMouseUpPoint = new Point(x, y);
            // The rubber-band area drawn during the zoom drag is removed before the view changes.
            p.ActiveDocument.ClearSelectedArea();

            // This path zooms out instead of fitting to an area. The converted scale is divided by
            // 1.3 twice, so a converted value of 1.69 becomes 1.0. The view is centred on the
            // middle of the drawing area, for example (400, 300) for an 800 by 600 area.
            if (p.Environment.IsUnCheck_StartArea2MoveObject)
            {
                int width = p.ActiveDocument.DrawWidth;
                int height = p.ActiveDocument.DrawHeight;
                double scale = Renrano.Utility.Math.ScaleOfDisplayPoint2Scale(p.Environment.Scale) / 1.3 / 1.3;

                p.CommandManager.Commands.SetScale.Exucecute(width / 2, height / 2, scale, true);
            }
            else
            {
                // The release point is converted to logical coordinates and paired with the
                // logical press point, and the view is fitted to the rectangle they span. The
                // arguments pass both X values first, then both Y values.
                var upPoint = p.GetLogicPoint(new Point(x, y));
                var downPoint = p.Environment.LeftMouseDownDuPoint;

                ScreenCenterer.GetInstance().CenterOnAreaScaled(p, upPoint.X, downPoint.X, upPoint.Y, downPoint.Y, 1f);
            }

            // UnCheckフラグ解除
            p.Environment.IsLeftMouseDown = false;
            // Both flags are reset so the next press starts a fresh gesture.
            p.Environment.IsUnCheck_StartArea2MoveObject = false;

            return Renrano.Utility.Type.OperationResult.Success;
        }

        // クリック下時の地点か
        bool isClick = !p.Environment.IsLeftMouseDown || !SelectCommand2.IsMouseDragBeyondThreshold(p, x, y);

        // 位置のUpdate
        p.Environment.LeftMouseUpPoint = new Point(x, y);

        // When no handler exists, the method returns Fail, but LeftMouseUpPoint has already been
        // updated.
        if (releaseHandlers.ContainsKey(mgr.CurrentType))
        {
            var result = releaseHandlers[mgr.CurrentType](p, x, y, mgr);

            // The type is read after the handler ran, so a mode switch made inside the handler
            // decides the branch.
            switch (p.CommandManager.CurrentType.ToBitType())
            {
                case PCBDetailCmdExecuteType.BitType.SELECT:
                case PCBDetailCmdExecuteType.BitType.SELECT_ADD:
                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT:
                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_REPEATEDLY:
                case PCBDetailCmdExecuteType.BitType.MOVE_ROUTE:
                case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_ONE:
                    // For repeated moves and route moves, once creation is under way and more than
                    // one press is logged (Count of 2 or more), the point is pinned to the press
                    // point and the selection-based logic below is skipped.
                    if (p.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
                    {
                        var mouseLoger = MoveObjectState.GetInstance().MouseDownPoints;

                        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Create && mouseLoger.Count > 1)
                        {
                            p.Environment.LastEditedPoint = p.Environment.LeftMouseDownDuPoint;
                            return result;
                        }
                    }
                    else if (p.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_ROUTE)
                    {
                        var mouseLoger = CommandSettingsHelper.GetInstance().MouseDownPoints;

                        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Create && mouseLoger.Count > 1)
                        {
                            p.Environment.LastEditedPoint = p.Environment.LeftMouseDownDuPoint;
                            return result;
                        }
                    }

                    // A click takes its point from the most recently selected object; with an
                    // empty selection LastEditedPoint stays as it was.
                    if (isClick)
                    {
                        if (p.TempDataManager.SelectedObjects.Objects.Count > 0)
                        {
                            var last = p.TempDataManager.SelectedObjects.Objects.LastOrDefault();
                            var lastType = last.ItemTypeBit;

                            switch (lastType)
                            {
                                // For these item kinds the point is the object's centre.
                                case PCBItemType.BitType.NETCLASS_REFERENCE_POINT:
                                case PCBItemType.BitType.PAD:
                                case PCBItemType.BitType.Arc:
                                case PCBItemType.BitType.ROUTE:
                                case PCBItemType.BitType.SPACE:
                                case PCBItemType.BitType.VIA_WORD:
                                case PCBItemType.BitType.VIA:
                                case PCBItemType.BitType.Component:
                                case PCBItemType.BitType.Dimension:
                                case PCBItemType.BitType.JUMPER:
                                    p.Environment.LastEditedPoint = last.CenterPoint();
                                    break;
                                default:

                                    // A point entered by input is kept exactly. Otherwise the old
                                    // point is snapped on each axis with the current snap step and
                                    // grid offset, and the snapped point is passed through the
                                    // same snap again before being stored.
                                    if (p.Environment.IsInputPoint)
                                    {
                                        p.Environment.LastEditedPoint = p.GetOldPoint();
                                    }
                                    else
                                    {
                                        PointL new_converted_point = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(p.GetOldPoint().X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(p.GetOldPoint().Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
                                        new_converted_point = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(new_converted_point.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(new_converted_point.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
                                        p.Environment.LastEditedPoint = new_converted_point;
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // After a drag, a single selected object gives its centre. Several objects
                        // give the release point in logical coordinates, snapped to the grid in
                        // the same two passes. No selection leaves the point unchanged.
                        var selectObjects = p.TempDataManager.SelectedObjects.Objects;
                        if (selectObjects.Count == 1)
                        {
                            var last = selectObjects.LastOrDefault();
                            p.Environment.LastEditedPoint = last.CenterPoint();
                        }
                        else if (selectObjects.Count > 1)
                        {
                            var newPoint = p.GetLogicPoint(new Point(p.Environment.LeftMouseUpPoint.X, p.Environment.LeftMouseUpPoint.Y));
                            var snaped = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(newPoint.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(newPoint.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
                            snaped = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(snaped.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(snaped.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
                            p.Environment.LastEditedPoint = snaped;
                        }
                    }

                    break;
            }

            return result;
        }

        return Renrano.Utility.Type.OperationResult.Fail;
    }

    /// <summary>
    /// Returns DontEntry for every input.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.DontEntry;
    }

    public override string ToString()
    {
        return "MouseUp";
    }

    /// <summary>
    /// Enabled state depends only on the current mode's detail command type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Fixed level for every call.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
