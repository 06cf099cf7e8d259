/*
 * Routes a left-button press on the PCB canvas to the press handler registered for the current
 * detail command type. The constructor collects press-mode singletons and maps each one's
 * CommandType to its HandleMouseDown. Execute parses two integer coordinates and calls
 * HandleLeftMouseDown. That method sends a press made while the right button is held to the SELECT
 * handler as a marquee zoom, times normal dispatch under a named benchmark, and then sets the
 * environment's LastEditedPoint according to the command type reported after the handler ran. The
 * IsMarkeyZoom flag it sets is consumed by LeftMouseUpCommand on release.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using CreateAngleDimensionMode = Renrano.Command.PCB.DetailCommand.CreateAngleDimensionMode;
using CreateArc3Mode = Renrano.Command.PCB.DetailCommand.CreateArc3Mode;
using CreateCircleAssemblyAreaMode = Renrano.Command.PCB.DetailCommand.CreateCircleAssemblyAreaMode;
using CreateCircleCopperMode = Renrano.Command.PCB.DetailCommand.CreateCircleCopperMode;
using CreateCircleCutoutMode = Renrano.Command.PCB.DetailCommand.CreateCircleCutoutMode;
using CreateCutoutMode = Renrano.Command.PCB.DetailCommand.CreateCutoutMode;
using CreateDesignRuleAreaMode = Renrano.Command.PCB.DetailCommand.CreateDesignRuleAreaMode;
using CreateDistanceDimensionMode = Renrano.Command.PCB.DetailCommand.CreateDistanceDimensionMode;
using CreateFreeDimensionMode = Renrano.Command.PCB.DetailCommand.CreateFreeDimensionMode;
using CreateImageMode = Renrano.Command.PCB.DetailCommand.CreateImageMode;
using GroupSwapMode = Renrano.Command.PCB.DetailCommand.GroupSwapMode;
using MoveObjectMode = Renrano.Command.PCB.DetailCommand.MoveObjectMode;
using OffsetShapeMode = Renrano.Command.PCB.DetailCommand.OffsetShapeMode;

/// <summary>
/// Stateless apart from the handler table built once in the constructor, so one instance can serve
/// every press.
/// </summary>
internal sealed class LeftMouseDownCommand : OperationCommand
{
    /// <summary>
    /// Lookup from detail command type to the press handler for that mode; HandleLeftMouseDown
    /// reads it and nothing modifies it after construction.
    /// </summary>
    private Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, Renrano.Utility.Type.OperationResult>> pressHandlers;

    public LeftMouseDownCommand()
    {
        // The table must exist before the list below is walked, because each mode is added to it
        // as the list is enumerated.
        pressHandlers = new Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, Renrano.Utility.Type.OperationResult>>();
        // Every mode in this list must report a distinct CommandType, because Dictionary.Add
        // throws ArgumentException on a duplicate key and construction would fail; a new press
        // mode becomes reachable only once it is appended here.
        new List<PressModeBase>
        {
            CreateArc3Mode.GetInstance(),
            CreateArcCommand.GetInstance(),
            AttributeTextMode.GetInstance(),
            CreateCircleThreePointCommand.GetInstance(),
            CreateCircleCommand.GetInstance(),
            CreateLineCommandMode.GetInstance(),
            RectangleCommand.GetInstance(),
            CreateFootprintMode.GetInstance(),
            CreateIpcFootprintMode.GetInstance(),
            CreateLibraryCommandMode.GetInstance(),
            CreateTextCommand2.GetInstance(),
            CreateImageMode.GetInstance(),
            CopperCommand2.GetInstance(),
            CreateCutoutMode.GetInstance(),
            CreateLengthDimensionCommandMode.GetInstance(),
            CreateCircleDimensionCommand.GetInstance(),
            CreatePadDimensionCommandMode.GetInstance(),
            CreateDistanceDimensionMode.GetInstance(),
            CreateAngleDimensionMode.GetInstance(),
            CreateCornerDimensionCommand.GetInstance(),
            CreateFreeDimensionMode.GetInstance(),
            CreateArrowTextHandler.GetInstance(),
            RectangleDimensionMode.GetInstance(),
            CreatePadStackCommandMode.GetInstance(),
            CreateViaStackCommand.GetInstance(),
            CreateRouteCommand.GetInstance(),
            CreateRouteMultipleCommand.GetInstance(),
            DifferentialPairRouteMode.Instance(),
            TuningNetLengthsCommand2.GetInstance(),
            TuningDifferentialPairNetLengthsCommand2.GetInstance(),
            CreateJumperCommandMode.GetInstance(),
            CreateNetCommandMode.GetInstance(),
            CreateConnectionPointCommand.GetInstance(),
            PinSwapCommand.GetInstance(),
            GroupSwapMode.GetInstance(),
            ComponentSwapCommand.GetInstance(),
            MoveObjectMode.GetInstance(),
            RepeatedMoveObjectMode.GetInstance(),
            PasteCommand2.GetInstance(),
            SelectPressMode.GetSelectPressMode(),
            TrimmingMode2.GetInstance(),
            SetOriginMode2.GetInstance(),
            DeleteInnerCopperCommand.GetInstance(),
            EditCopperOutlineCommand2.GetInstance(),
            SplitCopperMode.GetInstance(),
            CutPadCommand.GetInstance(),
            CreateCircleCutoutMode.GetInstance(),
            RectangleCutoutCommand2.GetInstance(),
            CreateCircleCopperMode.GetInstance(),
            RectangleCopperMode.GetInstance(),
            CustomMoveOriginMode.GetInstance(),
            DropPropertyCommand2.GetInstance(),
            PropertyPaletteCommand.GetInstance(),
            CreateDesignRuleAreaMode.GetInstance(),
            DesignRuleAreaCommand.GetInstance(),
            CreateCircleDesignRuleAreaCommand.GetInstance(),
            CreatePolygonCommandMode.GetInstance(),
            CreatePanelCommand.GetInstance(),
            CreateCirclePolygonCommand.GetInstance(),
            PolygonCommand2.GetInstance(),
            CreateAssemblyAreaCommand.GetInstance(),
            CreateCircleAssemblyAreaMode.GetInstance(),
            AssemblyAreaCommand.GetInstance(),
            PinNumberPressMode.GetPinNumberPressMode(),
            SplitBoardMode.GetInstance(),
            MeasureHandler.GetInstance(),
            MoveRouteCommand.GetInstance(),
            SetNetColorCommand3.GetInstance(),
            DeleteNetColorCommand.GetInstance(),
            ShowRatsCommand2.GetInstance(),
            HideRatsCommand.GetInstance(),
            ShowRatsComponentCommand2.GetInstance(),
            HideRatsComponentCommand.GetInstance(),
            ChooseNetPressMode.GetInstance(),
            AuxiliaryPressMode1.GetInstance(),
            AuxiliaryPressMode2.GetInstance(),
            AuxiliaryPressMode3.GetInstance(),
            AuxiliaryPressMode4.GetInstance(),
            AuxiliaryPressMode5.GetInstance(),
            AuxiliaryPressMode6.GetInstance(),
            OffsetShapeMode.GetInstance(),
            CutMode2.GetInstance(),
            DeleteRouteCommand.GetInstance(),
            CopyObjectRepeatedlyHandler.GetInstance(),
            CreateRestrictedAreaCommand.GetInstance(),
            RestrictedAreaCommand.GetInstance(),
            CreateCircleRestrictedAreaCommand.GetInstance(),
            HeightLimitAreaMode.GetInstance(),
            RectangleHeightLimitAreaMode.GetInstance(),
            CircleHeightLimitAreaMode.GetInstance(),
            BatchTrimmingCommand.GetInstance(),
            NetPairMode.GetInstance(),
            MountPointMode.GetInstance()
        }.ForEach(p =>
        {
            // The delegate is bound to the singleton instance returned by GetInstance, so state
            // that a mode keeps between presses lives in that instance.
            pressHandlers.Add(p.CommandType, p.HandleMouseDown);
        });
    }

    /// <summary>
    /// Only a call with exactly two parameters is handled, for example "120" and "45" give x = 120
    /// and y = 45. Any other count, or parameters that fail to convert, returns Fail without
    /// touching the environment.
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

                return HandleLeftMouseDown(window, x, y, mgr);
        }

        return Renrano.Utility.Type.OperationResult.Fail;
    }

    /// <summary>
    /// Parses the same two coordinates but, instead of dispatching here, hands them to the window's
    /// own LeftMouseDown command. Returns true when it forwarded and false for a wrong count or
    /// failed conversion.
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

                window.CommandManager.Commands.LeftMouseDown.Exucecute(x, y);

                return true;
        }

        return false;
    }

    /// <summary>
    /// Returns the chosen handler's result, or Fail when no handler is registered for the current
    /// type. Before returning, it may change p.Environment.LastEditedPoint, depending on the type
    /// read after the handler ran.
    /// </summary>
    public Renrano.Utility.Type.OperationResult HandleLeftMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager mgr)
    {
        // Key shared by the benchmark clear and the benchmark section below, so both refer to the
        // same accumulated timing.
        string executeMethodName = "LeftMouseDown";

        // Must be computed before the next line stores the current type; reversing the two lines
        // would make the comparison always false.
        bool isTypeChanged = p.Environment.OldLeftMouseDownDetailCmdExecuteType != mgr.CurrentType;
        p.Environment.OldLeftMouseDownDetailCmdExecuteType = mgr.CurrentType;

        // Control.MouseButtons is the live state of the physical buttons rather than this event's
        // button, so a left press while the right button is already down is treated as a marquee
        // zoom.
        if ((Control.MouseButtons & MouseButtons.Right) == MouseButtons.Right)
        {
            // The zoom flag is set and the right-down flag cleared before the SELECT handler runs.
            // LeftMouseUpCommand then finishes the zoom on release instead of dispatching to a
            // release mode.
            p.Environment.IsMarkeyZoom = true;
            p.Environment.IsRightMouseDown = false;

            // Outside SELECT mode the current old point is copied into the temporary slot before
            // the select handler overwrites the interaction. In SELECT mode this copy is skipped.
            if (!mgr.CurrentType.Equals(PCBDetailCmdExecuteType.SELECT))
            {
                p.SetTempOldPoint(p.GetOldPoint());
            }

            // The zoom press is always handled by the SELECT handler whatever the current mode,
            // and it returns early, skipping the benchmark and the LastEditedPoint update.
            if (pressHandlers.ContainsKey(PCBDetailCmdExecuteType.SELECT))
            {
                return pressHandlers[PCBDetailCmdExecuteType.SELECT](p, x, y, mgr);
            }

            // Reached only when no SELECT handler is registered; the flag is cleared so the
            // release is not treated as a zoom, and the press falls through to normal dispatch.
            p.Environment.IsMarkeyZoom = false;
        }

        // When the mode changed since the previous press, earlier timings are discarded so
        // measurements of different modes are not mixed.
        if (isTypeChanged)
        {
            Renrano.Utility.Debug.PerformanceChecker.Clear(executeMethodName);
        }

        // The section is disposed when the using block ends, including through the return inside
        // it, so it covers both the handler call and the point update.
        using (var __ = Renrano.Utility.Debug.PerformanceChecker.CreateSection_Bench(executeMethodName))
        {
            // An unregistered type skips the block entirely and the method returns Fail with
            // LastEditedPoint unchanged.
            if (pressHandlers.ContainsKey(mgr.CurrentType))
            {
                var result = pressHandlers[mgr.CurrentType](p, x, y, mgr);

                // The type is read from p.CommandManager after the handler has run, so a handler
                // that switches mode decides which branch below applies.
                switch (p.CommandManager.CurrentType.ToBitType())
                {
                    case PCBDetailCmdExecuteType.BitType.DISTANCE_ALIGN:
                    case PCBDetailCmdExecuteType.BitType.MOVE_RANGE:
                    case PCBDetailCmdExecuteType.BitType.MOVE_ALL:
                    case PCBDetailCmdExecuteType.BitType.ROTATION_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.ROTATION_OBJECT_ESTIMATION:
                    case PCBDetailCmdExecuteType.BitType.ROTATION_OBJECT_ONE:
                    case PCBDetailCmdExecuteType.BitType.TRIM_ROUTE:
                    case PCBDetailCmdExecuteType.BitType.ROUTE_2_LINK:
                    case PCBDetailCmdExecuteType.BitType.ADJUST:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_CALL:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_ERR:
                    case PCBDetailCmdExecuteType.BitType.TWIN_ROUTE_MOVE:
                    case PCBDetailCmdExecuteType.BitType.CUT_COPPER_NET:
                    case PCBDetailCmdExecuteType.BitType.CUT_COPPER_NET_SPACE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_CALL_PARTS:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_CALL_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.TWIN_ROUTE_GENERATION_CALL_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.COPPER_SEGMENT_ROUTE_ROUTE_MOVE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_SEGMENT_MOVE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_SEGMENT_CALCULATE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_SEGMENT_ROUTE_ROUTE_CALCULATE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_CALL_SEGMENT:
                    case PCBDetailCmdExecuteType.BitType.NG_PASS_GENERATE:
                    case PCBDetailCmdExecuteType.BitType.COPPER_NET_ORDER_RANGE:
                    case PCBDetailCmdExecuteType.BitType.SECOND_MOVE_AREA:
                    case PCBDetailCmdExecuteType.BitType.OBJECT_RANGE_ADD_SPACE:
                    case PCBDetailCmdExecuteType.BitType.DISTANCE_ALIGN_PARALLEL:
                    case PCBDetailCmdExecuteType.BitType.DISTANCE_ALIGN_OFFSET:
                    case PCBDetailCmdExecuteType.BitType.DISTANCE_ALIGN_SINGLE:
                    case PCBDetailCmdExecuteType.BitType.CUT_COPPER_NET_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.INSERT_CENTER_LINE:
                    case PCBDetailCmdExecuteType.BitType.INSERT_STUB_LINE:
                    case PCBDetailCmdExecuteType.BitType.INSERT_SPLIT_LINE:
                    case PCBDetailCmdExecuteType.BitType.INSERT_SPLIT_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.SPLIT_VARIABLE_ROUTE:
                    case PCBDetailCmdExecuteType.BitType.MOVE_AND_COPY_2_ROUTE:
                    case PCBDetailCmdExecuteType.BitType.INSERT_SPLIT_LINE_2:
                    case PCBDetailCmdExecuteType.BitType.SEGMENT_ADD_NAME:
                        // For these types the point is reset to a default PointL while nothing is
                        // being created, and follows the old point once CreatingMode is anything
                        // other than None.
                        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None)
                        {
                            p.Environment.LastEditedPoint = new PointL();
                        }
                        else
                        {
                            p.Environment.LastEditedPoint = p.GetOldPoint();
                        }

                        break;
                    // Copy and paste types always reset the point, whatever the creating mode.
                    case PCBDetailCmdExecuteType.BitType._2DCOPY:
                    case PCBDetailCmdExecuteType.BitType.PASTE_PARTS:
                        p.Environment.LastEditedPoint = new PointL();
                        break;
                    // Selection, move and view types leave LeftMouseDownCommand's value untouched;
                    // for several of them LeftMouseUpCommand sets LastEditedPoint on release.
                    case PCBDetailCmdExecuteType.BitType.SELECT:
                    case PCBDetailCmdExecuteType.BitType.SELECT_ADD:
                    case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT:
                    case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_REPEATEDLY:
                    case PCBDetailCmdExecuteType.BitType.MOVE_ROUTE:
                    case PCBDetailCmdExecuteType.BitType.ZOOM:
                    case PCBDetailCmdExecuteType.BitType.VIEW_POINT:
                    case PCBDetailCmdExecuteType.BitType.MOVE_OBJECT_ONE:
                    case PCBDetailCmdExecuteType.BitType.SPLIT_ROUTE:
                        break;
                    // Every type not listed above records the old point as the last edited point.
                    default:
                        p.Environment.LastEditedPoint = p.GetOldPoint();
                        break;
                }

                return result;
            }
        }

        return Renrano.Utility.Type.OperationResult.Fail;
    }

    /// <summary>
    /// Returns DontEntry for every window, analyzer and manager.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.DontEntry;
    }

    /// <summary>
    /// Fixed display name for this command, independent of any state.
    /// </summary>
    public override string ToString()
    {
        return "MouseDown";
    }

    /// <summary>
    /// The result depends only on the current mode's detail command type.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Same level for every call; it does not vary with the current mode.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
