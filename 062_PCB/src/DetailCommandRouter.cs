/*
 * Routes pointer positions to the detail-mode handler that matches the manager's current mode. The
 * constructor builds a table from each detail command's ExecuteType to its Execute3 method.
 * Execute parses two or three parameters and hands them to DispatchMouseCommand or
 * DispatchMouseCommandWithFlag. Both look up mgr.CurrentType in that table and afterward raise a
 * property change on the environment's Mode. ExecuteAtUnitConsideration instead re-issues the same
 * coordinates through the window's MouseMove command. The static IsMouseMoveSuppressed flag is
 * shared state, set during a flagged dispatch and cleared when its handler returns.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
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
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;

internal sealed class DetailCommandRouter : OperationCommand
{
    /// <summary>
    /// Filled once in the constructor and only read afterward. It is keyed by execute type, so each
    /// mode has at most one handler. A mode with no entry makes both dispatch methods throw.
    /// </summary>
    private Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, OperationResult>> detailCommandHandlers;

    /// <summary>
    /// Public and static, so it is shared by every instance. DispatchMouseCommandWithFlag sets it
    /// to the shift flag before calling the handler and resets it to false afterward.
    /// </summary>
    public static bool IsMouseMoveSuppressed;

    /// <summary>
    /// Each listed command is obtained through its own GetInstance or Instance accessor and
    /// contributes its Execute3 method as the handler for its ExecuteType.
    /// </summary>
    public DetailCommandRouter()
    {
        detailCommandHandlers = new Dictionary<PCBDetailCmdExecuteType, Func<IPCBDataCore, int, int, DetailCommandModeManager, OperationResult>>();

        new DetailCommandBase[]
        {
            CreateArc3Command.GetInstance(),
            CreateArcCommand2.GetInstance(),

            AttributeTextCreationMode.GetInstance(),

            CreateCircle3Command.GetInstance(),
            CreateCircleCommand2.GetInstance(),
            CreateLineCommand2.GetInstance(),
            CreateRectangleCommand.GetInstance(),
            FootprintCreateMode.GetInstance(),
            IpcFootprintCreateMode.GetInstance(),
            LibraryCreateMode.GetInstance(),
            CreateTextCommand3.GetInstance(),

            ImageCreateMode.GetInstance(),
            CreateCopperCommand2.GetInstance(),
            CutoutCreateMode2.GetInstance(),
            LengthDimensionCreateMode.GetInstance(),
            CreateCircleDimensionCommand2.GetInstance(),
            CreatePadDimensionCommand.GetInstance(),
            CreateDistanceDimensionCommand.GetInstance(),
            CreateAngleDimensionCommand.GetInstance(),
            CreateCornerDimensionCommand2.GetInstance(),
            FreeDimensionCreateMode.GetInstance(),
            CreateArrowTextHandler2.GetInstance(),
            CreateRectangleDimensionCommand.GetInstance(),
            CreatePadStackCommand.GetInstance(),
            CreateViaStackCommand2.GetInstance(),
            CreateRouteCommand3.GetInstance(),
            RouteMultipleCommand2.GetInstance(),
            DifferentialPairRouter.Instance(),
            TuningNetLengthsCommand3.GetInstance(),
            TuningDifferentialPairNetLengthsCommand3.GetInstance(),
            JumperCreateMode.GetInstance(),
            CreateNetCommand2.GetInstance(),
            PinSwapMode.GetInstance(),
            GroupSwapMode2.GetInstance(),
            ComponentSwapHandler.GetInstance(),
            MoveObjectMode2.GetInstance(),
            MoveObjectRepeatedlyMode2.GetInstance(),
            PasteMode.GetInstance(),
            SelectCommand2.GetInstance(),
            TrimmingCommand3.GetInstance(),
            SetOriginMode3.GetInstance(),
            DeleteInnerCopperCommand2.GetInstance(),
            EditCopperOutlineMode.GetInstance(),
            SplitCopperMode2.GetInstance(),
            CutPadDetailCommand.GetInstance(),
            CreateCircleCutoutCommand.GetInstance(),
            CreateCircleCopperCommand.GetInstance(),
            CreateRectangleCutoutCommand.GetInstance(),
            CreateRectangleCopperCommand.GetInstance(),
            ConnectionPointCreateMode.GetInstance(),
            CreatePanelCommand2.GetInstance(),
            MoveCustomOriginMode.GetInstance(),
            DropPropertyCommand3.GetInstance(),
            PicPropertyMode.GetInstance(),
            DesignRuleAreaCreateMode2.GetInstance(),
            RectangleDesignRuleAreaCommand.GetInstance(),
            CreateCircleDesignRuleAreaCommand2.GetInstance(),
            CreatePolygonCommand2.GetInstance(),
            RectanglePolygonCommand.GetInstance(),
            CreateCirclePolygonCommand2.GetInstance(),
            CreateAssemblyAreaCommand2.GetInstance(),
            CreateRectangleAssemblyAreaCommand.GetInstance(),
            CreateCircleAssemblyAreaCommand.GetInstance(),
            ChangePinNumberCommand.GetInstance(),
            SplitBoardMode2.GetInstance(),
            MeasureHandler2.GetInstance(),
            MoveRouteDetailCommand.GetInstance(),
            SetNetColorCommand4.GetInstance(),
            DeleteNetColorCommand2.GetInstance(),
            ShowRatsCommand3.GetInstance(),
            HideRatsCommand2.GetInstance(),
            ShowRatsComponentCommand3.GetInstance(),
            HideRatsComponentCommand2.GetInstance(),
            ChooseNetCommandMode.GetInstance(),
            CreateObjectCutoutCommand.GetInstance(),
            ObjectInspectorCommand.GetInstance(),
            CaptureCommand2.GetInstance(),
            CopyCommand3.GetInstance(),
            SetGridOffsetCommand.GetInstance(),
            SubtractCommand.GetInstance(),
            OffsetShapeCommand.GetInstance(),
            CutCommandMode.GetInstance(),
            DeleteRouteDetailCommand.GetInstance(),
            CopyObjectRepeatedlyHandler2.GetInstance(),
            RestrictedAreaCommand2.GetInstance(),
            RectangleRestrictedAreaCommand.GetInstance(),

            CircleHeightLimitAreaMode2.GetInstance(),
            HeightLimitAreaCreationMode.GetInstance(),
            RectangleHeightLimitAreaMode2.GetInstance(),

            CreateCircleRestrictedAreaCommand2.GetInstance(),
            BatchTrimmingDetailCommand.GetInstance(),

            NetPairCreationMode.GetInstance(),
            MountPointCreationMode.GetInstance(),
        }.ToList().ForEach(g =>
        {
            // Dictionary.Add throws ArgumentException on a duplicate key. Two commands reporting
            // the same ExecuteType therefore make construction fail, so any command added to the
            // array needs an ExecuteType not already present.
            detailCommandHandlers.Add(g.ExecuteType, g.Execute3);
        });
    }

    /// <summary>
    /// Two parameters are read as x and y; three are read as x, y and a shift flag. Any other
    /// count, or parameters that fail conversion, return InvalidArgments without reaching the mode
    /// handlers. For example, three parameters that convert to 40, 60 and true reach
    /// DispatchMouseCommandWithFlag(window, 40, 60, true, mgr).
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var xOfPoint, out var yOfPoint))
                {
                    return DispatchMouseCommand(window, xOfPoint, yOfPoint, mgr);
                }
                else
                {
                    return OperationResult.InvalidArgments;
                }

            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var x, out var y, out var isShiftPressed))
                {
                    return DispatchMouseCommandWithFlag(window, x, y, isShiftPressed, mgr);
                }
                else
                {
                    return OperationResult.InvalidArgments;
                }
        }

        return OperationResult.InvalidArgments;
    }

    /// <summary>
    /// Accepts the same two parameter shapes as Execute, but forwards the coordinates, plus the
    /// shift flag when present, to the window's MouseMove command instead of dispatching them here.
    /// Returns false when the count or the conversion does not match.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var xOfPoint, out var yOfPoint))
                {
                    window.CommandManager.Commands.MouseMove.Exucecute(xOfPoint, yOfPoint);
                    return true;
                }
                else
                {
                    return false;
                }
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out var x, out var y, out var isShiftPressed))
                {
                    window.CommandManager.Commands.MouseMove.Exucecute(x, y, isShiftPressed);
                    return true;
                }
                else
                {
                    return false;
                }
        }

        return false;
    }

    /// <summary>
    /// Two checks run before normal routing, in this order. If the disable-mouse-move state is set,
    /// the call stops with InvalidArgments. If IsMarkeyZoom is set, the point goes to the SELECT
    /// handler whatever the current mode is.
    /// </summary>
    public OperationResult DispatchMouseCommand(IPCBDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        if (window.Environment.GetDisableMouseMove().State)
        {
            return OperationResult.InvalidArgments;
        }

        // This branch returns the SELECT handler's result at once, so PCBTester.Refresh and the
        // property-change notification below are skipped. If SELECT has no entry, control falls
        // through to the current-mode lookup.
        if (window.Environment.IsMarkeyZoom)
        {
            if (detailCommandHandlers.ContainsKey(PCBDetailCmdExecuteType.SELECT))
            {
                return detailCommandHandlers[PCBDetailCmdExecuteType.SELECT](window, x, y, mgr);
            }
        }

        if (detailCommandHandlers.ContainsKey(mgr.CurrentType))
        {
            // Refresh runs before the handler and the notification runs after it, so the
            // notification follows whatever change the handler made.
            PCBTester.Refresh();

            var result = detailCommandHandlers[mgr.CurrentType](window, x, y, mgr);

            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(59862));

            return result;
        }

        // Reached when the current mode has no registered handler. The plain Exception carries no
        // message.
        throw new Exception();
    }

    /// <summary>
    /// Unlike DispatchMouseCommand, this path does not check the disable-mouse-move state or
    /// IsMarkeyZoom, and does not call PCBTester.Refresh. It only runs the current-mode handler
    /// with the shift flag set around the call.
    /// </summary>
    public OperationResult DispatchMouseCommandWithFlag(IPCBDataCore window, int x, int y, bool isShiftPressed, DetailCommandModeManager mgr)
    {
        DetailCommandRouter.IsMouseMoveSuppressed = isShiftPressed;

        if (detailCommandHandlers.ContainsKey(mgr.CurrentType))
        {
            var result = detailCommandHandlers[mgr.CurrentType](window, x, y, mgr);

            // Reset only after the handler returns normally. If the handler throws, the flag keeps
            // the shift value.
            DetailCommandRouter.IsMouseMoveSuppressed = false;

            window.Environment.Mode.OnPropertyChanged(StringTable.GetString(59867));

            return result;
        }

        throw new Exception();
    }

    /// <summary>
    /// Every parameter count returns None, so this router never marks an entry as Storage, unlike
    /// the parameterless cursor and origin commands.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 2:
                return CommandEntryType.None;
            case 3:
                return CommandEntryType.None;
        }

        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return StringTable.GetString(59840);
    }

    /// <summary>
    /// Enabled when EqualsAny on the current mode's execute type returns false; each command in
    /// these files uses the same test.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.None;
}
